/*
 * Declares two abstract managed wrappers for native light traits, with the standard variant
 * deriving from the base one. Each casts the shared unmanaged pointer to its own native type in
 * GetImpObj, and GetImpObj2 simply delegates to it. Concrete subclasses must supply the On
 * property.
 */
using System;
using Teigha.Core;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Security;


#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  #region Introduction of AcGiLightTraits class
  [Wrapper("OdGiLightTraits")]
  public abstract class LightTraits : NonEntityTraits
  {
    /// <summary>
    /// Only subclasses or this assembly can construct it; the pointer and autoDelete flag are
    /// handed to the base unchanged.
    /// </summary>
    protected internal LightTraits(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiLightTraits* GetImpObj()
    {
      OdGiLightTraits* t = (OdGiLightTraits*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }
    internal unsafe OdGiLightTraits* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Query light "on" status
    /// </summary>
    public abstract bool On { get; [param: MarshalAs(UnmanagedType.U1)]set; }
  }

  [Wrapper("OdGiStandardLightTraits")]
  public abstract class StandardLightTraits : LightTraits
  {
    protected internal StandardLightTraits(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides the base GetImpObj and reads the same pointer cast to the derived native type. Which
    /// version runs depends on the static type the caller holds.
    /// </summary>
    internal unsafe OdGiStandardLightTraits* GetImpObj()
    {
      OdGiStandardLightTraits* t = (OdGiStandardLightTraits*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }
    internal unsafe OdGiStandardLightTraits* GetImpObj2()
    {
      return GetImpObj();
    }
  }
  #endregion
}
