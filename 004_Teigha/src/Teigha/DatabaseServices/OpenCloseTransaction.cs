using System;

namespace Teigha.DatabaseServices
{
  using Runtime;

  [Wrapper("OdTransaction")]
  public partial class OpenCloseTransaction : Transaction
  {
    internal unsafe OdMgOpenCloseTransaction* GetImpObj()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdMgOpenCloseTransaction*)pObject;
    }

    /// <summary>
    /// Hides the base accessor to return the open-close transaction type.
    /// </summary>
    internal new unsafe OdMgOpenCloseTransaction* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Routes to the base four-argument overload, which reads TransactionManager.
    /// </summary>
    public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    public override DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    /// <summary>
    /// Always throws NotApplicable, so the base GetObject cannot run its top-transaction check
    /// here.
    /// </summary>
    public override TransactionManager TransactionManager
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      }
    }
  }
}
