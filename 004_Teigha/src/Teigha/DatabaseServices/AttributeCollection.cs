/*
 * Presents the attributes of one block reference as a non-generic collection; the reference is
 * captured at construction and kept in mpRef. The typed CopyTo casts to ICollection so the copy
 * runs through the explicit interface implementation.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;

  using ST = System.Threading;

  /// <include file='TD_Db_Doc.xml' path='Entities/Entity[@name="AttributeCollection"]/*' />
  public sealed partial class AttributeCollection : ICollection, IEnumerable
  {
    private BlockReference mpRef;

    internal AttributeCollection(BlockReference pRef) { mpRef = pRef; }

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="AttributeCollection"]/Method[@name="CopyTo_1"]/*' />
    public void CopyTo(ObjectId[] array, int index)
    {
      ((ICollection) this).CopyTo((Array) array, index);
    }


    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    object ICollection.SyncRoot
    {
      get { return null; }
    }
  }
}
