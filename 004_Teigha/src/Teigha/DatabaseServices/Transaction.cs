/*
 * Managed transaction wrapper whose GetObject overloads open database objects only while this
 * transaction is the manager's top transaction; the shorter overloads set openErased and
 * forceOpenOnLockedLayer to false and route to the four-argument form.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Runtime.InteropServices;
  using Runtime;

  [Wrapper("OdTransaction")]
  public partial class Transaction : RXObject
  {
    internal unsafe OdTransaction* GetImpObj()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdTransaction*)pObject;
    }

    internal unsafe OdTransaction* GetImpObj2()
    {
      return GetImpObj();
    }


    protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }

    #region OdDbTransaction

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      // Calling this on any transaction other than the top one throws InvalidOperationException;
      // OpenCloseTransaction overrides the four-argument form and skips this check.
      if (TransactionManager.TopTransaction != this)
      {
        throw new InvalidOperationException();
      }
      // OpenCloseTransaction makes the same call but passes null where this passes the manager.
      DBObject oDBObject1 = id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, TransactionManager);
      GC.KeepAlive(this);
      return oDBObject1;
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    // End of OdDbTransaction

    #endregion
  }
}
