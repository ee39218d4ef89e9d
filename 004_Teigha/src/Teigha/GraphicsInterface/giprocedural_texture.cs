/*
 * Declares two texture wrappers, ProceduralTexture over MaterialTexture and GenericTexture over
 * ProceduralTexture. Each reads the one native pointer held by the base class as its own native
 * type. GenericTexture's GetImpObj hides the inherited one, so which version runs depends on the
 * static type of the reference. Only GenericTexture adds ICloneable.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiProceduralTexture, <offile_link>class_OdGiProceduralTexture.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("AcGiProceduralTexture")]
  public class ProceduralTexture : Teigha.GraphicsInterface.MaterialTexture
  {
    internal unsafe OdGiProceduralTexture * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiProceduralTexture *) ret;
    }
    internal unsafe OdGiProceduralTexture * GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Passes the pointer and the autoDelete flag straight to MaterialTexture.
    /// </summary>
    internal ProceduralTexture(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Chains to MaterialTexture's parameterless constructor without supplying a pointer, and is
    /// internal, so only this assembly can call it.
    /// </summary>
    internal ProceduralTexture()
    {
    }
  } // class ProceduralTexture

  /// <summary>
  /// Unmanaged type OdGiGenericTexture, <offile_link>class_OdGiGenericTexture.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("AcGiGenericTexture")]
  public partial class GenericTexture : Teigha.GraphicsInterface.ProceduralTexture, System.ICloneable
  {
    internal unsafe OdGiGenericTexture * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiGenericTexture *) ret;
    }
    internal unsafe OdGiGenericTexture * GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Passes both arguments to ProceduralTexture's pointer constructor, which in turn passes them
    /// to MaterialTexture.
    /// </summary>
    internal GenericTexture(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }
  } // class GenericTexture
} // namespace Teigha.GraphicsInterface
