namespace Teigha.UserIO
{
  using System;
  using System.Collections.Generic;

  public class CommandDefaultParameters
  {
    /// <summary>
    /// A list containing the default parameters for a Teigha command
    /// </summary>
    private List<Object> commandArgumentList;

    public CommandDefaultParameters()
    {
      commandArgumentList = new List<object>();
    }

    /// <summary>
    /// This method is meant to return the next default parameters that should be passed to a command and removes it from the list of parameters
    /// </summary>
    /// <returns>The Next argument to be passed to a command</returns>
    public object GetNextParameterAndRemove()
    {
      // On an empty list MoveNext fails and Current is null, so null is returned and nothing
      // removed.
      List<object>.Enumerator enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      object currentParam = enumerator.Current;
      //remove the current parameter of the list of parameters
      if (currentParam != null)
        commandArgumentList.RemoveAt(0);

      GC.KeepAlive(this);
      return currentParam;
    }

    /// <summary>
    /// Get's the Next argument to be passed to a command
    /// </summary>
    /// <returns>The Next argument to be passed to a command</returns>
    public object GetNextParameter()
    {
      // Peeks without removing; returns null when the list is empty.
      List<object>.Enumerator enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      object currentParam = enumerator.Current;
      GC.KeepAlive(this);
      return currentParam;
    }

    /// <summary>
    /// Remove the pending parameter
    /// </summary>
    public void RemoveNextParameter()
    {
      // Throws ArgumentOutOfRangeException when the list is empty.
      commandArgumentList.RemoveAt(0);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// AddParameters
    /// Add parameters to the next parameter list
    /// </summary>
    /// <param name="parameters">The parameters to be added to the list</param>
    public void AddParameters(params Object[] parameters)
    {
      // Parameters are appended in order, so the first added is the first handed out; a null array
      // throws.
      commandArgumentList.AddRange(parameters);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// ClearParamsList
    /// Clears the list of parameters
    /// This is necessary to cover cases where users may have three commands in there PreCommand and a user cancels out of the command.  This will prevent
    /// the parameters from the first command from being used in the second command.
    /// </summary>
    public void ClearParamsList()
    {
      commandArgumentList.Clear();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the parameters
    /// </summary>
    /// <returns>All the list's parameters</returns>
    public List<Object> GetParameters()
    {
      // The live list is returned, so changes by the caller alter the queue directly.
      return commandArgumentList;
    }
  }
}
