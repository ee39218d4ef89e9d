/*
 * Carries the command name for command events, with one event-args type for known commands and one
 * for unknown ones. Only the internal constructors set the name; the public parameterless ones
 * leave GlobalCommandName null.
 */
namespace Teigha.UserIO
{
  using System;
  using System.Xml.Serialization;

  public class CommandEventArgs : EventArgs
  {
    private string _GlobalCommandName;

    public CommandEventArgs() { }
    internal CommandEventArgs(string globalCommandName) { _GlobalCommandName = globalCommandName; }

    /// <summary>
    ///   <para>Gets the global command name</para>
    /// </summary>
    public string GlobalCommandName { get { return _GlobalCommandName; } }
  }
}

namespace Teigha.UserIO
{
  using System;

  public class UnknownCommandEventArgs : EventArgs
  {
    private string _GlobalCommandName;

    public UnknownCommandEventArgs() { }
    internal UnknownCommandEventArgs(string globalCommandName) { _GlobalCommandName = globalCommandName; }

    /// <summary>
    ///   <para>Gets the global command name</para>
    /// </summary>
    public string GlobalCommandName { get { return _GlobalCommandName; } }
  }
}
