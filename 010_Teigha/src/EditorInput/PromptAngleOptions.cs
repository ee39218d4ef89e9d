/*
 * Holds the settings for an angle prompt. The two public constructors pass the message and keyword
 * text to the base and start with no base point in use and the angle base on. Write-only
 * properties then change the default value, the base point and those two flags. Each of these four
 * setters calls throwIfReadOnly before storing anything, so a throw there leaves the earlier value
 * in place. The Allow and Use flags declared with new only forward to the inherited members.
 */
#pragma warning disable 1591

namespace Teigha.EditorInput
{
  using System.Runtime.InteropServices;

  using Runtime;
  using Runtime.Interop;
  using Geometry;
  using Logging;

  public class PromptAngleOptions : PromptEditorOptions
  {
    /// <summary>
    /// Sets only the two flags. m_basePoint keeps its field default until BasePoint is assigned.
    /// </summary>
    public PromptAngleOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1510, "Teigha::EditorInput::PromptAngleOptions::PromptAngleOptions", new LogData(messageAndKeywords, globalKeywords)))
      {
        m_useBasePoint = (false);
        m_useAngleBase = (true);
      }
    }
    /// <summary>
    /// Gives the same flag defaults as the two-argument constructor; only the base construction
    /// differs, taking a single message string.
    /// </summary>
    public PromptAngleOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1502, "Teigha::EditorInput::PromptAngleOptions::PromptAngleOptions", new LogData(message)))
      {
        m_useBasePoint = (false);
        m_useAngleBase = (true);
      }
    }

    /// <summary>
    /// Forwards both get and set to the inherited property, so whatever checks apply are the base
    /// property's own. The flags below follow the same pattern.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public new bool AllowArbitraryInput
    {
      get
      {
        return base.AllowArbitraryInput;
      }
      set
      {
        base.AllowArbitraryInput = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public new bool AllowNone
    {
      get
      {
        return base.AllowNone;
      }
      set
      {
        base.AllowNone = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public new bool AllowZero
    {
      get
      {
        return base.AllowZero;
      }
      set
      {
        base.AllowZero = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public new bool UseDashedLine
    {
      get
      {
        return base.UseDashedLine;
      }
      set
      {
        base.UseDashedLine = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public new bool UseDefaultValue
    {
      get
      {
        return base.UseDefaultValue;
      }
      set
      {
        base.UseDefaultValue = value;
      }
    }

    /// <summary>
    /// Write-only. The double reaches the base only through DefaultValueWorker, and only after
    /// throwIfReadOnly has returned.
    /// </summary>
    public double DefaultValue
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1608, "Teigha::EditorInput::PromptAngleOptions::DefaultValue::set", new LogData(value)))
        {
          throwIfReadOnly();
          DefaultValueWorker = (value);
        }
      }
    }

    /// <summary>
    /// Stored separately from UseBasePoint, so assigning a point does not switch UseBasePoint on.
    /// </summary>
    public Point3d BasePoint
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1621, "Teigha::EditorInput::PromptAngleOptions::BasePoint::set", new LogData(value)))
        {
          throwIfReadOnly();
          m_basePoint = value;
        }
      }
    }

    /// <summary>
    /// Write-only. It overrides the true that both constructors set.
    /// </summary>
    public bool UseAngleBase
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1634, "Teigha::EditorInput::PromptAngleOptions::UseAngleBase::set", new LogData(value)))
        {
          throwIfReadOnly();

          m_useAngleBase = (value);
        }
      }
    }

    /// <summary>
    /// Write-only. It overrides the false that both constructors set.
    /// </summary>
    public bool UseBasePoint
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1647, "Teigha::EditorInput::PromptAngleOptions::UseBasePoint::set", new LogData(value)))
        {
          throwIfReadOnly();

          m_useBasePoint = (value);
        }
      }
    }

    /// <summary>
    /// These three fields are filled only by the constructors and the setters above, and this type
    /// exposes no getter for them.
    /// </summary>
    Point3d m_basePoint;

    bool m_useAngleBase;

    bool m_useBasePoint;
  }

  
}
