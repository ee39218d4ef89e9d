/*
 * Wraps a native gradient background traits object as an abstract managed class over
 * NonEntityTraits. The base class holds the native pointer and its autoDelete flag. The accessors
 * here only reinterpret that pointer as the matching native type.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiGradientBackgroundTraits, <offile_link>class_OdGiGradientBackgroundTraits.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiGradientBackgroundTraits")]
  public abstract class GradientBackgroundTraits : Teigha.GraphicsInterface.NonEntityTraits
  {
    protected internal GradientBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reads the stored pointer and keeps this wrapper reachable until the read finishes, so it
    /// cannot be collected before the pointer is taken.
    /// </summary>
    internal unsafe OdGiGradientBackgroundTraits * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiGradientBackgroundTraits *) ret;
    }
    /// <summary>
    /// Same pointer as GetImpObj.
    /// </summary>
    internal unsafe OdGiGradientBackgroundTraits * GetImpObj2()
    {
      return GetImpObj();
    }
  } // class GradientBackgroundTraits
} // namespace Teigha.GraphicsInterface
