/*
 * Configures a keyword prompt. All message and keyword handling is passed to the base, and this
 * class adds no state of its own. The three constructors differ only in how the base is built and
 * what they log. AllowArbitraryInput and AllowNone are re-exposed as plain forwards to the
 * inherited properties.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;
using Logging;

namespace Teigha.EditorInput
{
  public class PromptKeywordOptions : PromptEditorOptions
  {
    public PromptKeywordOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1788, "Teigha::EditorInput::PromptKeywordOptions::PromptKeywordOptions", new LogData(messageAndKeywords, globalKeywords)))
      {
      }
    }

    public PromptKeywordOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1782, "Teigha::EditorInput::PromptKeywordOptions::PromptKeywordOptions", new LogData(message)))
      {
      }
    }

    /// <summary>
    /// Native-side construction: the char pointers go to the base unchanged and are copied into
    /// strings here only for the log entry.
    /// </summary>
    internal unsafe PromptKeywordOptions(char* promptString, int initGetFlags, char* pKeywords) : base(promptString, initGetFlags, pKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1776, "Teigha::EditorInput::PromptKeywordOptions::PromptKeywordOptions", new LogData(new string(promptString), initGetFlags, new string(pKeywords))))
      {
      }
    }

    /// <summary>
    /// Forwards both ways to the inherited member. AllowNone below does the same.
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
  }
}
