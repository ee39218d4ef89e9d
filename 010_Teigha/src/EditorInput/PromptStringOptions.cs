/*
 * Configures a string prompt. It keeps a spaces flag locally, sends the default text to the base
 * through DefaultValueWorker, and re-exposes UseDefaultValue as a forward to the base. The public
 * constructor takes only a message. The internal one builds the base from a native prompt pointer
 * and flags, with null keywords.
 */
#pragma warning disable 1591

namespace Teigha.EditorInput
{
  using System.Runtime.InteropServices;

  using Runtime;
  using Runtime.Interop;
  using Logging;

  public class PromptStringOptions : PromptEditorOptions
  {
    public PromptStringOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1887, "Teigha::EditorInput::PromptStringOptions::PromptStringOptions", new LogData(message)))
      {
      }
    }

    /// <summary>
    /// Passes null as the keyword argument to the base; the prompt pointer is copied into a string
    /// only for logging.
    /// </summary>
    internal unsafe PromptStringOptions(char* promptString, int initGetFlags) : base(promptString, initGetFlags, null)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1881, "Teigha::EditorInput::PromptStringOptions::PromptStringOptions", new LogData(new string(promptString), initGetFlags)))
      {

      }
    }

    /// <summary>
    /// Write-only. throwIfReadOnly runs before the flag is stored, so a throw leaves the earlier
    /// value in place.
    /// </summary>
    public bool AllowSpaces
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1974, "Teigha::EditorInput::PromptStringOptions::AllowSpaces::set", new LogData(value)))
        {
          throwIfReadOnly();

          m_allowSpaces = value;
        }
      }
    }

    /// <summary>
    /// Write-only. The string, including null, goes to DefaultValueWorker with no read-only check
    /// in this setter.
    /// </summary>
    public string DefaultValue
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1988, "Teigha::EditorInput::PromptStringOptions::DefaultValue::set", new LogData(value)))
        {
          DefaultValueWorker = value;
        }
      }
    }

    /// <summary>
    /// Forwards both ways to the inherited property, so it sees the same state that
    /// DefaultValueWorker feeds.
    /// </summary>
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

    bool m_allowSpaces;
  }
}
