/*
 * Declares the abstract contract for context-dependent display colors. Grid lines, tints and light
 * and camera glyph parts are int properties, and web-mesh and light-shape colors are
 * Teigha.Colors.Color properties. The contract also has a flag query and a flag setter. A subclass
 * implements every member. This base only passes the unmanaged pointer and the ownership flag to
 * RXObject, logs them, and disposes the base if the constructor body throws.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  public abstract class ContextualColors : Teigha.Runtime.RXObject
  {
    public abstract int GridAxisLines { get; set; }
    public abstract int GridMajorLineTintXYZ { get; set; }
    public abstract int GridMinorLineTintXYZ { get; set; }
    public abstract int GridAxisLineTintXYZ { get; set; }
    public abstract int LightGlyphs { get; set; }
    public abstract int LightHotspot { get; set; }
    public abstract int LightFalloff { get; set; }
    public abstract int LightStartLimit { get; set; }
    public abstract int LightEndLimit { get; set; }
    public abstract int CameraGlyphs { get; set; }
    public abstract int CameraFrustrum { get; set; }
    public abstract int CameraClipping { get; set; }
    public abstract int GridMinorLines { get; set; }
    public abstract int GridMajorLines { get; set; }

    /// <summary>
    /// The bool result here, and the set parameter of SetContextFlags, are marshaled as one-byte
    /// values across the interop boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool FlagsSet(int flag);

    public abstract void SetContextFlags(int flag, [MarshalAs(UnmanagedType.U1)] bool set);

    public abstract Teigha.Colors.Color WebMeshColor { get; set; }
    public abstract Teigha.Colors.Color WebMeshMissingColor { get; set; }
    public abstract Teigha.Colors.Color LightShapeColor { get; set; }
    public abstract Teigha.Colors.Color LightDistanceColor { get; set; }

    protected ContextualColors(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { unmanagedPointer, autoDelete };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ContextualColors.cpp", 14,
            "Teigha::GraphicsInterface::ContextualColors::ContextualColors", new Logging.LogData(args));
        }
        // Keeps this instance reachable until constructed is set, so the object cannot be
        // collected during the logging call.
        GC.KeepAlive(this);
        constructed = true;
      }
      finally
      {
        // Reached only when an exception left the try block before constructed became true.
        // Calling base.Dispose(true) tears down the RXObject part that was already built, and then
        // the exception propagates.
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }
  }
}
