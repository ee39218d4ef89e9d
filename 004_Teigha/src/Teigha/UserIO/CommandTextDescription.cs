/*
 * Pairs a command group name with a command name; both are mutable through their properties.
 */
namespace Teigha.UserIO
{
  public class CommandTextDescription
  {
    private string _groupName;
    private string _command;
    public CommandTextDescription(string groupName, string command) { _groupName = groupName; _command = command; }
    public string groupName { get { return _groupName; } set { _groupName = value; } }
    public string command { get { return _command; } set { _command = value; } }
  }
}
