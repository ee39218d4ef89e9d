using System;
using System.Collections.Generic;
using System.Linq;

namespace Teigha.Runtime
{
  public interface IMenuItem
  {
  }

  public unsafe abstract partial class RXObject
  {
    static Dictionary<string, Type> s_wrapperTypes;

    protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected internal RXObject() { }

    protected override void DeleteUnmanagedObject() => Module1.OdRxObject_release(GetImpObj());

    public virtual object Clone() => Create((IntPtr)Module1.OdRxObject_clone(GetImpObj()), true);

    // Wraps a native object in the managed type whose Wrapper attribute names the object's native class.
    public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      if (s_wrapperTypes == null)
        s_wrapperTypes = typeof(RXObject).Assembly.GetTypes()
          .Where(t => typeof(RXObject).IsAssignableFrom(t) && !t.IsAbstract)
          .Select(t => new { t, a = (Wrapper)Attribute.GetCustomAttribute(t, typeof(Wrapper), false) })
          .Where(x => x.a != null).GroupBy(x => x.a.WrappedClass).ToDictionary(g => g.Key, g => g.First().t);
      string name = Module1.OdRxObject_className((OdRxObject*)unmanagedPointer);
      return name != null && s_wrapperTypes.TryGetValue(name, out Type type) ? (RXObject)DisposableWrapper.Create(type, unmanagedPointer, autoDelete) : null;
    }
  }

  public unsafe abstract partial class RXObject
  {
    // The native class that a managed wrapper type stands for, found by its Wrapper attribute;
    // null for a type that wraps none.
    public static RXClass GetClass(Type type)
    {
      var wrapper = (Wrapper)Attribute.GetCustomAttribute(type, typeof(Wrapper), false);
      return wrapper == null ? null : new RXClass((IntPtr)Module1.odrxClassByName(wrapper.WrappedClass), false);
    }
  }

  public unsafe sealed partial class RXClass
  {
    public RXObject Create() => RXObject.Create((IntPtr)Module1.OdRxClass_create(GetImpObj()), true);
  }

  [Wrapper("OdRxModule")]
  public abstract class ImpModule : RXObject
  {
    protected internal ImpModule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdRxDynamicLinker")]
  public sealed class DynamicLinker : RXObject
  {
    internal DynamicLinker(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdRxDictionary")]
  public sealed unsafe class Dictionary : RXObject
  {
    internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    public int Count => Module1.OdRxDictionary_numEntries(GetImpObj());
    public string KeyAt(int index) => Module1.OdRxDictionary_keyAt(GetImpObj(), index);
    public RXObject this[string key] => RXObject.Create((IntPtr)Module1.OdRxDictionary_getAt(GetImpObj(), key), false);
  }

  public partial class Variables
  {
    internal Dictionary m_pImpl;
  }

  public partial class SystemVariableEnumerator
  {
    internal SystemVariableEnumerator(Variables variables)
    {
      m_pVariables = variables;
    }

    // m_currIndex counts the variables passed: 0 is before the first.
    public bool MoveNext()
    {
      if (m_currIndex >= m_pVariables.m_VarDict.Count)
        return false;
      m_currIndex++;
      return true;
    }

    public void Reset() => m_currIndex = 0;

    public Variable Current => m_currIndex == 0 ? throw new InvalidOperationException() : m_pVariables.m_VarDict.Values.ElementAt(m_currIndex - 1);

    object System.Collections.IEnumerator.Current => Current;
  }
}
