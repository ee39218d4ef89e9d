/*
 * Wraps a native text style. The constructor is private, so instances come only from the public
 * Create factory. Create maps a zero pointer to null instead of a wrapper. SetTrackKerning passes
 * a tracking percentage straight through to native code.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiTextStyle, <offile_link>class_OdGiTextStyle.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiTextStyle")]
  public sealed class TextStyle : Teigha.Runtime.RXObject
  {
    private TextStyle(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiTextStyle * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiTextStyle *) ret;
    }
    internal unsafe OdGiTextStyle * GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Wrapper factory method.
    /// </summary>
    public static Teigha.GraphicsInterface.TextStyle Create(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    {
      TextStyle ret;
      // A zero pointer yields null. For example, Create(IntPtr.Zero, true) returns null, so
      // callers must check the result before using it.
      if ( unmanagedPointer == System.IntPtr.Zero )
        ret = null;
      else
        ret = new TextStyle(unmanagedPointer, autoDelete);
      return ret;
    }

    /// <summary>
    /// Passes the value unchanged to the native setTrackingPercent call, with no range check on the
    /// managed side.
    /// </summary>
    public unsafe void SetTrackKerning(double trackPercent)
    {
      Teigha.Globals.OdGiTextStyle_setTrackingPercent(GetImpObj(), trackPercent);
      System.GC.KeepAlive(this); 
    }
  } // class TextStyle
} // namespace Teigha.GraphicsInterface
