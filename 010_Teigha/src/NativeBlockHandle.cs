/*
 * Declares an opaque 8-byte handle to a native memory block and the 16-byte Buffer header layout
 * that comes before the block's data.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlockHandle
{
  private long m_pData;

  public static unsafe void ReleaseHandle(NativeBlockHandle* handle)
  {
    // The data address sits just after the 16-byte Buffer header, so the block is freed at the
    // address 16 bytes lower. For example, data at 0x1010 frees the block at 0x1000.
    Module1.FreeBlock(*(long*)handle - 16L);
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct Buffer
  {
    private int m_Header;
  }
}
