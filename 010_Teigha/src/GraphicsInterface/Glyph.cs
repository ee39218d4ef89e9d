/*
 * An abstract drawable that adds only SetLocation, which places the glyph at a 3D point. Both
 * constructors log their arguments when API logging is enabled. Both use the same constructed flag
 * and finally block, which dispose the Drawable base if the try block throws.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  public abstract class Glyph : Drawable
  {
    public abstract void SetLocation(Teigha.Geometry.Point3d point);

    protected Glyph(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { unmanagedPointer, autoDelete };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\Glyph.cpp", 15,
            "Teigha::GraphicsInterface::Glyph::Glyph", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
        constructed = true;
      }
      finally
      {
        // constructed stays false only if the logging call or KeepAlive threw. In that case the
        // Drawable base is disposed before the exception escapes.
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// A parameterless constructor for subclasses; the logger receives an empty argument array.
    /// </summary>
    protected Glyph()
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[0];
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\Glyph.cpp", 10,
            "Teigha::GraphicsInterface::Glyph::Glyph", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }
  }
}
