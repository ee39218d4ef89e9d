/*
 * Wraps a native database object iterator and adapts it to IEnumerator. The constructor marks the
 * cursor as being before the first item. If that setup throws, the finally block disposes the base
 * wrapper. Reset always throws InvalidOperationException, so a walk cannot be restarted on the
 * same instance.
 */
namespace Teigha.DatabaseServices
{
  using System;
    using System.Collections;

  /// <include file='TD_Db_Doc.xml' path='Entities/Entity[@name="ObjectIterator"]/*' />
  [Teigha.Runtime.Wrapper("OdDbObjectIterator")]
  public sealed partial class ObjectIterator : Teigha.Runtime.RXObject, IEnumerator
  {
    private bool m_bBeforeFirst;

    #region Private fields unmanaged access
    internal unsafe OdDbObjectIterator* GetImpObj()
    {
      IntPtr pRetVal = this.UnmanagedObject;
      void* pUOb = pRetVal.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObjectIterator*)pUOb;
    }
    internal unsafe OdDbObjectIterator* GetImpObj2()
    {
      return this.GetImpObj();
    }
    #endregion

    internal ObjectIterator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
      bool success = false;
      try
      {
          m_bBeforeFirst = true;
          success = true;
      }
      finally
      {
          if(!success)
          {
              base.Dispose(true);
          }
      }
		}

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="ObjectIterator"]/Method[@name="Reset"]/*' />
    public void Reset()
    {
        // Callers that need another pass must obtain a new iterator.
        throw new InvalidOperationException();
    }
  }
}
