/*
 * An abstract non-entity traits type that carries material settings. These cover color channels
 * typed as ValueType or MaterialColor, maps such as Bump and Reflection, illumination and
 * luminance modes, global-illumination and final-gather modes, and scale factors. Subclasses
 * implement every property. The protected constructor passes the unmanaged pointer and the
 * ownership flag to NonEntityTraits and logs them when logging is enabled. It disposes the base if
 * its try block throws.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  public abstract class MaterialTraits : NonEntityTraits
  {
    public abstract MaterialMap Bump { get; set; }
    public abstract double Translucence { get; set; }
    public abstract double SelfIllumination { get; set; }
    public abstract double Reflectivity { get; set; }
    public abstract IlluminationModel IlluminationModel { get; set; }
    public abstract ChannelFlags ChannelFlags { get; set; }
    public abstract Mode Mode { get; set; }
    public abstract LuminanceMode LuminanceMode { get; set; }
    public abstract GlobalIlluminationMode GlobalIlluminationMode { get; set; }
    public abstract FinalGatherMode FinalGatherMode { get; set; }
    public abstract double ColorBleedScale { get; set; }
    public abstract double IndirectBumpScale { get; set; }
    public abstract double ReflectanceScale { get; set; }
    public abstract double TransmittanceScale { get; set; }

    /// <summary>
    /// TwoSided is the only property here whose accessors carry MarshalAs. Its bool is marshaled as
    /// one byte for both the getter result and the setter argument.
    /// </summary>
    public abstract bool TwoSided
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
      [param: MarshalAs(UnmanagedType.U1)]
      set;
    }

    public abstract double Luminance { get; set; }
    /// <summary>
    /// Diffuse, Specular, Refraction, Opacity and NormalMap are typed as ValueType. A struct
    /// returned through them is boxed, and a caller must cast it to the concrete type the subclass
    /// supplies.
    /// </summary>
    public abstract ValueType Diffuse { get; set; }
    public abstract ValueType Specular { get; set; }
    public abstract ValueType Refraction { get; set; }
    public abstract ValueType Opacity { get; set; }
    public abstract ValueType NormalMap { get; set; }
    public abstract MaterialMap Reflection { get; set; }
    public abstract MaterialColor Ambient { get; set; }

    protected MaterialTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { unmanagedPointer, autoDelete };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MaterialTraits.cpp", 14,
            "Teigha::GraphicsInterface::MaterialTraits::MaterialTraits", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
        constructed = true;
      }
      finally
      {
        // True only when an exception skipped the flag assignment. The NonEntityTraits base is
        // then disposed before the exception escapes.
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }
  }
}
