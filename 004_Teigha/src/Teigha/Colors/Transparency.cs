/*
 * Wraps a transparency as one packed int, mWhole. The struct copies, compares, hashes and prints
 * only that raw integer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Colors
{
#pragma warning disable 1591
  ///<summary>
  /// Transparency structure: alpha value and transparency method combination
  /// </summary>
  [Teigha.Runtime.Wrapper("OdCmTransparency")]
  public partial struct Transparency
  {
    internal int mWhole;
    internal int UnmanagedObject { get { return mWhole; } }
    /// <summary>
    /// Overwrites the first four bytes of the native object with mWhole and returns the same
    /// pointer, so the call can be used inside an expression.
    /// </summary>
    internal unsafe OdCmTransparency* toOdCmTransparency(OdCmTransparency* pNative)
    {
      *((int*)pNative) = mWhole;
      return pNative;
    }

    public override int GetHashCode()
    {
      return mWhole;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(Transparency a, Transparency b) => a.mWhole == b.mWhole;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(Transparency a, Transparency b) => a.mWhole != b.mWhole;

    /// <summary>
    /// Prints the raw packed value in parentheses, so an mWhole of 255 gives "(255)".
    /// </summary>
    public string ToString(IFormatProvider provider) => string.Format(provider, "({0})", mWhole);
    public override string ToString() { return ToString(null); }
  }
}
