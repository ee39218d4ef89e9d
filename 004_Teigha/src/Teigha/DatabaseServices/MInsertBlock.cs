/*
 * BlockReference subclass for a multiple-insert block, with a TypeDescriptionProvider attribute
 * set to the generic provider for its own type; GetImpObj2 reads its native pointer through
 * IntPtr.ToPointer, which gives the same value as the cast used in the other wrappers.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;
  using Teigha.ComponentModel;
  using System.ComponentModel;

  [Wrapper("AcDbMInsertBlock")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MInsertBlock>))]
  public class MInsertBlock : BlockReference
  {
    internal unsafe OdDbMInsertBlock* GetImpObj2()
    {
      void* pObject = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMInsertBlock*)pObject;
    }

    protected internal MInsertBlock(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
