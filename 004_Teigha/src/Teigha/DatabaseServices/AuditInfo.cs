/*
 * Wraps a native audit-info object, giving internal callers its raw pointer and reporting a fixed
 * audit pass.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbAuditInfo")]
  public partial class AuditInfo : DisposableWrapper
  {
    internal unsafe OdDbAuditInfo* GetImpObj()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (OdDbAuditInfo*) pointer;
    }

    internal unsafe OdDbAuditInfo* GetImpObj2() => this.GetImpObj();

    /// <summary>
    /// Always Pass1; no native state is read.
    /// </summary>
    public AuditPass AuditPass => AuditPass.Pass1;
  }
}
