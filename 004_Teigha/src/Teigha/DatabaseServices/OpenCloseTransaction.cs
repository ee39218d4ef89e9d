using System;

namespace Teigha.DatabaseServices
{
  using Runtime;

  [Wrapper("OdMgOpenCloseTransaction")]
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
    /// Opens the object directly; an open-close transaction is not on the manager's stack.
    /// </summary>
    public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      return id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, null);
    }

    public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    public override DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    /// <summary>
    /// Always throws NotApplicable: an open-close transaction has no transaction manager.
    /// </summary>
    public override TransactionManager TransactionManager
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      }
    }

    // Nothing to end: objects were opened directly.
    public override void Commit() { }
    public override void Abort() { }
  }
}
