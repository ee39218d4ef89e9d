/*
 * A sealed procedural texture that describes marble through vein width, vein spacing, vein color
 * and stone color, and it declares ICloneable. Each constructor, setter and Set call logs its
 * input when API logging is enabled and then calls GC.KeepAlive(this); none of them assigns a
 * field. The two constructors share the constructed and finally pattern, which disposes the
 * ProceduralTexture base if the try block throws.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.GraphicsInterface
{
  public sealed class MarbleTexture : ProceduralTexture, ICloneable
  {
    /// <summary>
    /// Because the class is sealed, protected internal here means only code in this assembly can
    /// build an instance around an existing unmanaged pointer and its autoDelete flag.
    /// </summary>
    protected internal MarbleTexture(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { unmanagedPointer, autoDelete };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 15,
            "Teigha::GraphicsInterface::MarbleTexture::MarbleTexture", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
        constructed = true;
      }
      finally
      {
        // Runs only when an exception cut the try block short. Disposing the base keeps a failed
        // construction from leaving the ProceduralTexture part alive.
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// A public parameterless constructor; when logging is enabled it logs an empty argument array.
    /// </summary>
    public MarbleTexture()
    {
      bool constructed = false;
      try
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[0];
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 10,
            "Teigha::GraphicsInterface::MarbleTexture::MarbleTexture", new Logging.LogData(args));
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

    /// <summary>
    /// VeinWidth and VeinSpacing have setters only. Each boxes the double value for the logger and
    /// then calls GC.KeepAlive(this), so the instance stays reachable until the setter returns.
    /// </summary>
    public double VeinWidth
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 25,
            "Teigha::GraphicsInterface::MarbleTexture::VeinWidth::set", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
      }
    }

    public double VeinSpacing
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 35,
            "Teigha::GraphicsInterface::MarbleTexture::VeinSpacing::set", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// VeinColor and StoneColor log an empty argument array, so the assigned MaterialColor never
    /// appears in the log, unlike the double-valued setters, which log value.
    /// </summary>
    public MaterialColor VeinColor
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[0];
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 46,
            "Teigha::GraphicsInterface::MarbleTexture::VeinColor::set", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
      }
    }

    public MaterialColor StoneColor
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[0];
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 56,
            "Teigha::GraphicsInterface::MarbleTexture::StoneColor::set", new Logging.LogData(args));
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Set passes the source MarbleTexture to the logger as its only argument. The source may be
    /// null, and the call still only logs it.
    /// </summary>
    public void Set(MarbleTexture value)
    {
      if (global::Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { value };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\MarbleTexture.cpp", 76,
          "Teigha::GraphicsInterface::MarbleTexture::Set", new Logging.LogData(args));
      }
      GC.KeepAlive(this);
    }
  }
}
