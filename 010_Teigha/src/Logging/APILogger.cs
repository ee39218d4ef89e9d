using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Logging
{
  // The API logger: off unless the environment setting FXCORE_API_LOG names a file; then each call
  // it is given is appended there as one line (API type, log type, function, arguments, source).
  // A logger made in a using block logs at its start; its end logs nothing.
  public class APILogger : IDisposable
  {
    public enum APIType { ePublic, eInternal }

    public enum LogType { eArguments, eReturn, eNotImplementedYet, eError }

    static readonly object s_lock = new object();

    public APILogger(APIType apiType, LogType logType, string file, int line, string function, LogData data)
    {
      Write($"{apiType} {logType} {function}({data}) {file?.Substring(file.LastIndexOf('\\') + 1)}:{line}");
    }

    public void Dispose()
    {
    }

    public static bool GetLogging(bool doNotify, bool askUseSpecial) => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("FXCORE_API_LOG"));

    public static bool IsEnabled(bool doNotify, bool askUseSpecial) => GetLogging(doNotify, askUseSpecial);

    public static bool MethodEnter() => GetLogging(false, false);

    public static void LogArgs(params object[] args) => LogCaller(APIType.ePublic, LogType.eArguments, args);

    public static void LogInternal(params object[] args) => LogCaller(APIType.eInternal, LogType.eArguments, args);

    public static void LogError(params object[] args) => LogCaller(APIType.ePublic, LogType.eError, args);

    static void LogCaller(APIType apiType, LogType logType, object[] args)
    {
      var method = new StackFrame(2).GetMethod();
      Write($"{apiType} {logType} {method?.DeclaringType?.FullName}.{method?.Name}({new LogData(args)})");
    }

    static void Write(string text)
    {
      string file = Environment.GetEnvironmentVariable("FXCORE_API_LOG");
      if (string.IsNullOrEmpty(file))
        return;
      lock (s_lock)
        File.AppendAllText(file, text + Environment.NewLine);
    }
  }

  public class LogData
  {
    readonly object[] m_args;

    public LogData(params object[] args) => m_args = args ?? new object[0];

    public override string ToString() => string.Join(", ", m_args.Select(a => a == null ? "null" : a.ToString()));
  }
}

// The other names the callers use for the logger's switch.
internal static class ApiLogging
{
  internal static bool IsEnabled(bool doNotify, bool askUseSpecial) => Logging.APILogger.GetLogging(doNotify, askUseSpecial);
}

internal static class ModuleFunctions
{
  internal static bool IsApiLoggingEnabled(bool doNotify, bool askUseSpecial) => Logging.APILogger.GetLogging(doNotify, askUseSpecial);
}

internal partial class Module1
{
  internal static bool IsApiLoggingEnabled(bool doNotify, bool askUseSpecial) => Logging.APILogger.GetLogging(doNotify, askUseSpecial);
}

internal partial class NativeMethods
{
  internal static bool IsApiLoggingEnabled(bool doNotify, bool askUseSpecial) => Logging.APILogger.GetLogging(doNotify, askUseSpecial);
}

internal partial class FxCore
{
  internal static bool Logging_Enabled(bool doNotify, bool askUseSpecial) => Logging.APILogger.GetLogging(doNotify, askUseSpecial);
}

internal partial class Global
{
  internal static bool pLog => Logging.APILogger.GetLogging(false, false);
}
