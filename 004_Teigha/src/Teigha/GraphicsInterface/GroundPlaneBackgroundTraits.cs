/*
 * Wraps a native ground-plane background traits object as an abstract managed class over
 * NonEntityTraits. The constructor passes the pointer and the autoDelete flag to the base class.
 * GetImpObj and GetImpObj2 both hand back that single pointer, typed as the native class.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiGroundPlaneBackgroundTraits, <offile_link>class_OdGiGroundPlaneBackgroundTraits.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiGroundPlaneBackgroundTraits")]
  public abstract class GroundPlaneBackgroundTraits : Teigha.GraphicsInterface.NonEntityTraits
  {
    protected internal GroundPlaneBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Keeps this wrapper alive until the pointer has been read, so the object is not collected
    /// while the pointer is still being fetched.
    /// </summary>
    internal unsafe OdGiGroundPlaneBackgroundTraits * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiGroundPlaneBackgroundTraits *) ret;
    }
    internal unsafe OdGiGroundPlaneBackgroundTraits * GetImpObj2()
    {
      return GetImpObj();
    }
  } // class GroundPlaneBackgroundTraits
} // namespace Teigha.GraphicsInterface
