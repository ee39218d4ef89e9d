/*
 * Models an RGBA color with four double components. Each constructor and each setter hands its
 * arguments to Logging.APILogger, and does so only when global::Module1.IsApiLoggingEnabled(false,
 * false) returns true. No member assigns a field, so the arguments go only to the logger. Red,
 * Green, Blue and Alpha declare setters only, so code that reads them does not compile.
 */
namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// A plain managed class with no base type and no unmanaged pointer, so there is nothing to
  /// dispose.
  /// </summary>
  public class ColorRGBA
  {
    /// <summary>
    /// The argument array is built only inside the logging branch, so with logging off this
    /// constructor does no work beyond creating the object.
    /// </summary>
    public ColorRGBA(double red, double green, double blue, double alpha)
    {
      if (global::Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { red, green, blue, alpha };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 19,
          "Teigha::GraphicsInterface::ColorRGBA::ColorRGBA", new Logging.LogData(args));
      }
    }

    /// <summary>
    /// This overload does not chain to the four-argument constructor, so no alpha value is supplied
    /// or logged; the log entry holds only red, green and blue.
    /// </summary>
    public ColorRGBA(double red, double green, double blue)
    {
      if (global::Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { red, green, blue };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 15,
          "Teigha::GraphicsInterface::ColorRGBA::ColorRGBA", new Logging.LogData(args));
      }
    }

    /// <summary>
    /// With logging on, this still writes a log entry, carrying an empty argument array.
    /// </summary>
    public ColorRGBA()
    {
      if (global::Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[0];
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 10,
          "Teigha::GraphicsInterface::ColorRGBA::ColorRGBA", new Logging.LogData(args));
      }
    }

    /// <summary>
    /// Alpha, Blue, Green and Red share one pattern: a setter with no getter that boxes value into
    /// a one-element array for the logger.
    /// </summary>
    public double Alpha
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 28,
            "Teigha::GraphicsInterface::ColorRGBA::Alpha::set", new Logging.LogData(args));
        }
      }
    }

    public double Blue
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 38,
            "Teigha::GraphicsInterface::ColorRGBA::Blue::set", new Logging.LogData(args));
        }
      }
    }

    public double Green
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 48,
            "Teigha::GraphicsInterface::ColorRGBA::Green::set", new Logging.LogData(args));
        }
      }
    }

    public double Red
    {
      set
      {
        if (global::Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet,
            "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\GraphicsInterface\\ColorRGBA.cpp", 58,
            "Teigha::GraphicsInterface::ColorRGBA::Red::set", new Logging.LogData(args));
        }
      }
    }
  }
}
