/*
 * Wraps a native image texture as a MaterialTexture subclass, and ImageFileTexture derives from it
 * in turn. GetImpObj hides the inherited accessor, so it returns the base class's pointer typed as
 * the native image texture.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiImageTexture, <offile_link>class_OdGiImageTexture.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiImageTexture")]
  public class ImageTexture : Teigha.GraphicsInterface.MaterialTexture
  {
    internal unsafe OdGiImageTexture * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiImageTexture *) ret;
    }
    internal unsafe OdGiImageTexture * GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Passes the pointer and the autoDelete flag unchanged up the chain to MaterialTexture.
    /// </summary>
    protected internal ImageTexture(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }
  } // class ImageTexture
} // namespace Teigha.GraphicsInterface
