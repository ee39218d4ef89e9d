/*
 * A descriptor is a small handle holding only a collection and an index, and the collection's
 * indexer creates one on each call. Two descriptors are therefore equal when they point to the
 * same collection and the same index, even if they are distinct objects. The collection wraps a
 * native descriptor array and implements ICollection copying and enumeration. Its CopyTo reads
 * descriptors 0 to Count-1 through the indexer and writes them into the target array starting at
 * an offset.
 */
using System;
using System.Collections;
using System.Security;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Internal.DatabaseServices
{
  #region Block Param Property Descriptor
  public class BlockParameterPropertyDescriptor
  {
    BlockParameterPropertyDescriptorCollection m_col;
    int m_index;

    internal BlockParameterPropertyDescriptor(BlockParameterPropertyDescriptorCollection col, int index)
    {
      m_col = col;
      m_index = index;
    }

    /// <summary>
    /// Two descriptors taken separately for the same index of the same collection are distinct
    /// objects but compare equal here. Any argument that is not a descriptor returns false.
    /// </summary>
    public override bool Equals(object other)
    {
      BlockParameterPropertyDescriptor otherItem = other as BlockParameterPropertyDescriptor;

      if (((object)otherItem == null) || (otherItem.Equals(null)))
      {
        GC.KeepAlive(this);
        return false;
      }

      if (m_col != otherItem.m_col)
      {
        GC.KeepAlive(this);
        return false;
      }

      return (m_index == otherItem.m_index);
    }

    /// <summary>
    /// Null on the left equals only null on the right; otherwise Equals decides, and it returns
    /// false for a null right side.
    /// </summary>
    public static bool operator ==(BlockParameterPropertyDescriptor a, BlockParameterPropertyDescriptor b)
    {
      if ((object)a == null)
        return ((object)b == null);
      return (a.Equals(b));
    }

    public static bool operator !=(BlockParameterPropertyDescriptor a, BlockParameterPropertyDescriptor b)
    {
      return !(a == b);
    }
  }

  [Wrapper("AcDbBlkParamPropDescArray")]
  public partial class BlockParameterPropertyDescriptorCollection : DisposableWrapper, System.Collections.ICollection
  {
    #region Common
    internal unsafe NativeBlkParamPropDescArray* GetImpObj()
    {
      NativeBlkParamPropDescArray* t = (NativeBlkParamPropDescArray*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe NativeBlkParamPropDescArray* GetImpObj2()
    {
      return GetImpObj();
    }

    internal BlockParameterPropertyDescriptorCollection(IntPtr unmanagedObject, bool autoDelete)
      :base(unmanagedObject, autoDelete)
    {
    }
    #endregion

    /// <summary>
    /// The index is not checked against Count, and each read returns a new descriptor bound to this
    /// collection.
    /// </summary>
    public BlockParameterPropertyDescriptor this[int index]
    {
      get
      {
        return new BlockParameterPropertyDescriptor(this, index);
      }
    }

    #region ICollection implementation
    public virtual bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public virtual object SyncRoot
    {
      get
      {
        // The collection itself serves as the synchronization object.
        return this;
      }
    }

    public virtual void CopyTo(BlockParameterPropertyDescriptor[] arr, int size)
    {
      ICollectionCopyTo(arr, size);
    }

    /// <summary>
    /// Here size is the starting offset in the destination. The array must be one-dimensional, the
    /// offset must be below its length, and Count plus the offset must fit. With Count 3 and length
    /// 5, offset 2 writes slots 2 to 4, while offset 3 needs 6 slots and throws ArgumentException.
    /// An empty destination always throws, even when Count is 0.
    /// </summary>
    public virtual void ICollectionCopyTo(System.Array array, int size)
    {
      if (array == null)
      {
        throw new System.ArgumentNullException();
      }
      if (size < 0)
      {
        throw new System.ArgumentOutOfRangeException();
      }

      if ((array.Rank == 1) && (size < array.Length) && (this.Count + size <= array.Length))
      {
        for (int i = 0; i < this.Count; i++)
        {
          array.SetValue(this[i], i + size);
        }
      }
      else
        throw new System.ArgumentException();

      GC.KeepAlive(this);
    }

    /// <summary>
    /// The explicit interface version routes to the same checks and copying.
    /// </summary>
    void ICollection.CopyTo(Array array, int size)
    {
      this.ICollectionCopyTo(array, size);
    }
    #endregion

    public virtual IEnumerator GetEnumerator()
    {
      // Each call returns a new enumerator over this collection.
      return new BlockParameterPropertyDescriptorCollectionEnumerator(this);
    }

  }
  #endregion
}
