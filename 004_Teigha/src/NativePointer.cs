/*
 * Holds one 8-byte native pointer value and moves it from one instance to another in place,
 * leaving the source set to zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// Type NativePointer
#pragma warning disable 1591
/// <summary>
/// Stub for type NativePointer
/// </summary>
[NativeCppClass()]
[StructLayout(LayoutKind.Sequential, Size=8)]
struct NativePointer
{
  private long m_value;

  /// <summary>
  /// Copies the whole 8-byte word into pDest, then clears pSrc so only pDest holds it. A null pDest
  /// leaves both unchanged.
  /// </summary>
  public unsafe static void MoveFrom(NativePointer* pDest, NativePointer* pSrc)
  {
    if (pDest != null)
    {
      *((ulong *)pDest) = *((ulong *)pSrc);
      *((ulong *)pSrc) = 0U;
    }
  }
} // struct NativePointer
#pragma warning restore 1591
