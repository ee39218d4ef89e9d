using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Runtime;
namespace Teigha.EditorInput
{
  ///<summary>
  ///<para>This class is used internally by several ObjectId input method calls in the Editor class.</para>
  ///</summary>
  ///<remarks>
  ///<para>When the user provides a valid selection, then only an instance
  ///of RXClass that is #MatchObjectId|allowed is returned.  The user is
  ///then prompted to select a new item.  If the user cancels the method,
  ///then the method call cancels.</para>
  ///</remarks>
  internal class AllowedClass
  {
    /// <summary>
    /// The RXClass that a picked object is compared against.
    /// </summary>
    public RXClass    ClassToMatch;
    /// <summary>
    /// Chooses between an exact class match and a match that also accepts derived classes.
    /// </summary>
    public bool       ExactMatch;

    /// <summary>
    /// Logged as an internal API call, unlike the public types in this library.
    /// </summary>
    public AllowedClass(RXClass classToMatch, [MarshalAs(UnmanagedType.U1)] bool exactMatch)
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { classToMatch, exactMatch };
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 1040,
          "Teigha::EditorInput::AllowedClass::AllowedClass", new Logging.LogData(args));
      }
      ClassToMatch = classToMatch;
      ExactMatch = exactMatch;
    }
  }
}
