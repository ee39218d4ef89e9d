/*
 * Wraps an 8-byte native block value; Release frees the block whose start lies 0x10 bytes before
 * the stored value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlockHeader
{
  private long m_data;

  [SpecialName]
  public static unsafe void Release(NativeBlockHeader* header)
  {
    Module1.FreeBlock(header->m_data - 0x10);
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct Buffer
  {
    private int m_value;
  }
}
