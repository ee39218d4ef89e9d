/*
 * Wraps a native BGRA32 image as a disposable managed object. When disposal deletes the native
 * image, it first fetches that image's pointer through GetImpObj. Subclasses build instances
 * through the protected constructor, which passes the pointer and the autoDelete flag to
 * DisposableWrapper.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiImageBGRA32, <offile_link>class_OdGiImageBGRA32.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiImageBGRA32")]
  public class ImageBGRA32 : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe OdGiImageBGRA32 * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiImageBGRA32 *) ret;
    }
    internal unsafe OdGiImageBGRA32 * GetImpObj2()
    {
      return GetImpObj();
    }

    protected ImageBGRA32(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Frees the native image through Teigha.Globals.delete with the size argument that call takes.
    /// KeepAlive holds this wrapper reachable until the delete has returned.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      Teigha.Globals.delete(GetImpObj(), 16);
      System.GC.KeepAlive(this); 
    }
  } // class ImageBGRA32
} // namespace Teigha.GraphicsInterface
