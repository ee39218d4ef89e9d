/*
 * Managed handle over a native graph object. GetImpObj reinterprets the held pointer as the native
 * graph type. The constructor passes the pointer and the autoDelete flag through unchanged to
 * DisposableWrapper.
 */
namespace Teigha.DatabaseServices
{
  #region Referenced Assemblies

  using Teigha.Runtime;
using System;

  #endregion

  [Wrapper("OdDbGraph")]
  public partial class Graph : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe OdDbGraph* GetImpObj()
    {
      var result = (OdDbGraph*)this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return result;
    }

    internal unsafe OdDbGraph* GetImpObj2()
    {
      return GetImpObj();
    }

    protected internal Graph(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
