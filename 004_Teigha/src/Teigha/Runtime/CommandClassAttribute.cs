/*
 * Assembly-level attribute that may be repeated; each use records one Type and returns it through
 * Type.
 */
using System;

namespace Teigha.Runtime
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
  public sealed class CommandClassAttribute : Attribute
  {
    private Type _type;
    public CommandClassAttribute(Type name)
    {
      _type = name;
    }
    public Type Type
    {
      get
      {
        return _type;
      }
    }
  }
}
