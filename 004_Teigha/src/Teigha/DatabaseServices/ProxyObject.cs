using System;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Colors;

  /// <summary>
  /// This class manages proxy object database resident object.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Generally a proxy object is a database resident object created by an
  /// appliance that is not present.
  /// </para>
  /// </remarks>
  [Wrapper("AcDbProxyObject")]
  public class ProxyObject : DBObject
  {
    /// <summary>
    /// The cast assumes the wrapped native object is a proxy object.
    /// </summary>
    internal unsafe OdDbProxyObject* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbProxyObject*)pObject;
    }

    protected internal ProxyObject(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
