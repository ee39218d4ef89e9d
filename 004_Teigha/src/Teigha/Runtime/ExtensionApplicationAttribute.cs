/*
 * Assembly-level attribute allowed at most once per assembly and not inherited; it stores the
 * given entry type and returns it from Type.
 */
using System;

namespace Teigha.Runtime
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
  public sealed class ExtensionApplicationAttribute : Attribute
  {
    private Type _entryClass;
    public ExtensionApplicationAttribute(Type entryPointType)
    {
      _entryClass = entryPointType;
    }
    public Type Type
    {
      get
      {
        return _entryClass;
      }
    }
  }
}
