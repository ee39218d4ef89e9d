/*
 * Declares opaque 8-byte layouts for a native linked list. The list, its node, its value slot and
 * both iterator kinds each hold a single 64-bit field.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LinkedNodeList
{
  private long m_pHead;

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [CLSCompliant(false)]
  public struct const_iterator
  {
    private long m_pNode;

    /// <summary>
    /// Copies the 8-byte node field from source into target. A null target makes the call a no-op,
    /// but source must be non-null, because it is dereferenced whenever target is set.
    /// </summary>
    public static unsafe void CopyFrom(LinkedNodeList.const_iterator* target, LinkedNodeList.const_iterator* source)
    {
      if (target != null)
      {
        *(long*)target = *(long*)source;
      }
    }
  }

  [StructLayout(LayoutKind.Explicit, Size = 8)]
  internal struct ValueSlot
  {
    [FieldOffset(0)]
    private long m_Value;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct Node
  {
    private long m_pNext;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [CLSCompliant(false)]
  public struct iterator
  {
    private long m_pNode;
  }
}
