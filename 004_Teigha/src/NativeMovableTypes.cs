/*
 * Four 8-byte sequential structs each wrap one 64-bit value and offer a static pointer-based move.
 * The move copies the value from source to target and then zeroes the source, so only the target
 * still holds it.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MovableHandle
{
  private long m_value;

  public static unsafe void MoveHandle(MovableHandle* target, MovableHandle* source)
  {
    // A null target makes the call do nothing and leaves the source unchanged. The source is
    // dereferenced unchecked, so it must point to a valid struct whenever the target is non-null.
    if (target != null)
    {
      target->m_value = source->m_value;
      // Zeroing after the copy leaves a single holder: target 0 and source 42 become target 42 and
      // source 0.
      source->m_value = 0L;
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MovableToken
{
  private long m_value;

  public static unsafe void MoveToken(MovableToken* target, MovableToken* source)
  {
    if (target != null)
    {
      target->m_value = source->m_value;
      source->m_value = 0L;
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MovableReference
{
  private long m_value;

  public static unsafe void MoveReference(MovableReference* target, MovableReference* source)
  {
    if (target != null)
    {
      target->m_value = source->m_value;
      source->m_value = 0L;
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MovableValue
{
  private long m_value;

  public static unsafe void MoveValue(MovableValue* target, MovableValue* source)
  {
    if (target != null)
    {
      target->m_value = source->m_value;
      source->m_value = 0L;
    }
  }
}
