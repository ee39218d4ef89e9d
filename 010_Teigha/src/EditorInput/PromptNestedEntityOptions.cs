/*
 * Holds the settings for a nested-entity pick: a flag and a point for picking without user
 * interaction, plus an AllowNone flag of its own. The public constructors turn the non-interactive
 * pick off and allow none. The internal constructor sets no fields, so both flags keep the bool
 * default of false. Every setter here writes straight into a field with no throwIfReadOnly call,
 * and none of the three fields has a getter in this class.
 */
#pragma warning disable 1591

namespace Teigha.EditorInput
{
  using Runtime;
  using Geometry;
  using Logging;

  public sealed class PromptNestedEntityOptions : PromptEditorOptions
  {
    public PromptNestedEntityOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1364, "Teigha::EditorInput::PromptNestedEntityOptions::PromptNestedEntityOptions", new LogData(message)))
      {
        m_bUseNonInteractivePickPoint = (false);
        m_bAllowNone = (true);
      }
    }

    public PromptNestedEntityOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1357, "Teigha::EditorInput::PromptNestedEntityOptions::PromptNestedEntityOptions", new LogData(messageAndKeywords, globalKeywords)))
      {
        m_bUseNonInteractivePickPoint = (false);
        m_bAllowNone = (true);
      }
    }

    /// <summary>
    /// Passes null as the extra fourth argument to the base constructor. The prompt and keyword
    /// pointers are copied into strings only for logging.
    /// </summary>
    internal unsafe PromptNestedEntityOptions(char* promptString, int initGetFlags, char* pKeywords)
      : base(promptString, initGetFlags, pKeywords, null)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1352, "Teigha::EditorInput::PromptNestedEntityOptions::PromptNestedEntityOptions", new LogData(new string(promptString), initGetFlags, new string(pKeywords))))
      {
      }
    }

    /// <summary>
    /// Write-only. It takes effect alongside NonInteractivePickPoint, which must be set separately.
    /// </summary>
    public bool UseNonInteractivePickPoint
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1375, "Teigha::EditorInput::PromptNestedEntityOptions::UseNonInteractivePickPoint::set", new LogData(value)))
        {
          m_bUseNonInteractivePickPoint = (value);
        }
      }
    }

    /// <summary>
    /// Stored independently of the flag, so assigning a point does not turn
    /// UseNonInteractivePickPoint on.
    /// </summary>
    public Point3d NonInteractivePickPoint
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1385, "Teigha::EditorInput::PromptNestedEntityOptions::NonInteractivePickPoint::set", new LogData(value)))
        {
          m_NonInteractivePickPoint = (value);
        }
      }
    }

    /// <summary>
    /// Writes m_bAllowNone in this class rather than forwarding to the base AllowNone, as the other
    /// option types do.
    /// </summary>
    public bool AllowNone
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1395, "Teigha::EditorInput::PromptNestedEntityOptions::AllowNone::set", new LogData(value)))
        {
          m_bAllowNone = (value);
        }
      }
    }

    bool m_bUseNonInteractivePickPoint;

    Point3d m_NonInteractivePickPoint;

    bool m_bAllowNone;
  }
}
