using System;

namespace Teigha.Runtime
{
  // Names the native class that a managed type wraps; RXObject.Create finds a wrapper type by it.
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
  public sealed class Wrapper : Attribute
  {
    public Wrapper(string wrappedClass)
    {
      WrappedClass = wrappedClass;
    }

    public string WrappedClass { get; }
  }

  public class OdError : Exception
  {
  }
}
