namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;
  using Runtime;
  using Colors;
  using ComponentModel;

  /// <remarks>
  /// <para>
  /// This class manages proxy entity that represents an entity created 
  /// by an application that is not present.
  /// </para>
  /// </remarks>
  [Wrapper("AcDbProxyEntity")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<ProxyEntity>))]
  public sealed class ProxyEntity : Entity
  {
    /// <summary>
    /// The pointer is read before KeepAlive so the wrapper stays reachable; the constructor is
    /// internal and the class sealed, so only this library creates proxy entities.
    /// </summary>
    internal unsafe OdDbProxyEntity* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbProxyEntity*)pObject;
    }

    internal ProxyEntity(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
