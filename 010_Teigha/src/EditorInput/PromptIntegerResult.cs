namespace Teigha.EditorInput;

using Logging;
using System;
using Teigha.DatabaseServices;

#nullable disable
/// <summary>
/// Carries the integer the user entered, together with the status and text kept by the base result.
/// </summary>
public sealed class PromptIntegerResult : PromptResult
{
  private int m_value;

  /// <summary>
  /// Internal so only the editor layer creates results. The value is stored exactly as given, with
  /// no range check.
  /// </summary>
  internal PromptIntegerResult(PromptStatus status, string result, int value)
    : base(status, result)
  {
    // Logging runs only when the IsApiLoggingEnabled check passes. The logger object is built for its side effect
    // and then dropped.
    if (Module1.IsApiLoggingEnabled(false, false))
      new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 214, "Teigha::EditorInput::PromptIntegerResult::PromptIntegerResult", new LogData(new object[0]));
    this.m_value = value;
  }

  /// <summary>
  /// Formats as the base text and the integer inside parentheses. For example, a base text of "OK"
  /// and a value of 7 gives "(OK,7)".
  /// </summary>
  public string ToString(IFormatProvider provider)
  {
    // The provider is passed both to the base formatting and to the integer, so culture rules
    // apply to each part.
    string str = string.Format(provider, "({0},{1})", base.ToString(provider), this.m_value);
    // Keeps this object reachable until formatting ends, so the base object is not finalized in
    // the middle of the call.
    GC.KeepAlive(this);
    return str;
  }

  /// <summary>
  /// A null provider makes string.Format use the current culture.
  /// </summary>
  public override sealed string ToString() => this.ToString((IFormatProvider) null);
}
