/*
 * Wraps a native image background traits object as an abstract subclass of NonEntityTraits. It
 * stores no state of its own. GetImpObj casts the base class's pointer to the native image
 * background type, and GetImpObj2 simply forwards to GetImpObj.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiImageBackgroundTraits, <offile_link>class_OdGiImageBackgroundTraits.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiImageBackgroundTraits")]
  public abstract class ImageBackgroundTraits : Teigha.GraphicsInterface.NonEntityTraits
  {
    protected internal ImageBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Keeps the wrapper alive across the pointer read so the object cannot be collected partway
    /// through.
    /// </summary>
    internal unsafe OdGiImageBackgroundTraits * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiImageBackgroundTraits *) ret;
    }
    internal unsafe OdGiImageBackgroundTraits * GetImpObj2()
    {
      return GetImpObj();
    }
  } // class ImageBackgroundTraits
} // namespace Teigha.GraphicsInterface
