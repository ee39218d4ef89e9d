/*
 * Holds the managed collections used for polygon loops and their crossings. BulgeVertexCollection
 * stores BulgeVertex items in CollectionBase's InnerList, and MPolygonLoop inherits that storage
 * unchanged, so a loop is read and edited as an indexed list of bulge vertices. MPolygonCrossing
 * records a crossing as a point, an edge index and a loop index, all kept in managed fields.
 * MPolygonCrossingCollection keeps crossings in its own List<object>. Both of these derive from
 * DisposableWrapper and release their native object in DeleteUnmanagedObject through
 * Module1.delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class BulgeVertexCollection: System.Collections.CollectionBase, System.Collections.IList
  {
    public BulgeVertexCollection()
    {
    }

    /// <summary>
    /// Returns the position InnerList gave the new item, which is the old Count, so the first Add
    /// on an empty collection returns 0 and the next returns 1.
    /// </summary>
    public int Add(Teigha.DatabaseServices.BulgeVertex value)
    {
      int tmp = InnerList.Add(value);
      // Keeping this reachable until after the list call stops a finalizer from running on the
      // collection mid-call; the same pattern recurs through the file.
      GC.KeepAlive(this);
      return tmp;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Teigha.DatabaseServices.BulgeVertex value)
    {
      // The ArrayList behind InnerList compares with Equals, so an equal vertex counts as
      // contained even when it is not the same instance.
      bool tmp = InnerList.Contains(value);
      GC.KeepAlive(this);
      return tmp;
    }

    public void CopyTo(Teigha.DatabaseServices.BulgeVertex[] array, int index)
    {
      // Items are written from position index of the destination onward, so the array needs at
      // least index plus Count slots or ArrayList throws.
      InnerList.CopyTo(array, index);
    }

    public int IndexOf(Teigha.DatabaseServices.BulgeVertex value)
    {
      // Gives the position of the first equal item, or -1 when the value is absent.
      int tmp = InnerList.IndexOf(value);
      GC.KeepAlive(this);
      return tmp;
    }

    public void Insert(int index, Teigha.DatabaseServices.BulgeVertex value)
    {
      // An index equal to Count appends; a negative index or one past Count throws
      // ArgumentOutOfRangeException.
      InnerList.Insert(index, value);
    }

    #pragma warning disable 1591
    /// <summary>
    /// CollectionBase calls OnValidate only from its own IList members, such as IList.Add(object)
    /// and IList.Insert; the typed members here write straight to InnerList and never reach this
    /// check. Any value that is not a BulgeVertex, null included, is rejected with
    /// InvalidCastException.
    /// </summary>
    protected override void OnValidate(object value)
    {
      if (!(value is BulgeVertex))
        throw new System.InvalidCastException();
    }
    #pragma warning restore 1591

    public void Remove(Teigha.DatabaseServices.BulgeVertex value)
    {
      // Removes only the first equal occurrence; an absent value leaves the list unchanged and
      // raises no error.
      InnerList.Remove(value);
    }

    public Teigha.DatabaseServices.BulgeVertex this[int index]
    {
      get
      {
        // The stored object is cast back to BulgeVertex; an index outside 0 to Count-1 throws
        // ArgumentOutOfRangeException.
        Teigha.DatabaseServices.BulgeVertex tmp = (Teigha.DatabaseServices.BulgeVertex)InnerList[index];
        GC.KeepAlive(this);
        return tmp;
      }
      set
      {
        InnerList[index] = value;
      }
    }
    object System.Collections.IList.this[int index] 
    {
      get
      {
        // The explicit IList indexer reads and writes InnerList as plain object, with no cast on
        // get.
        object tmp = InnerList[index];
        GC.KeepAlive(this);
        return tmp;
      }
      set
      {
        InnerList[index] = value;
      }
    }
  }

  /// <summary>
  /// Describes one crossing; its point, edge and loop are managed fields kept apart from the native
  /// object the wrapper owns.
  /// </summary>
  public sealed class MPolygonCrossing : Teigha.Runtime.DisposableWrapper
  {
    #region Implementation
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      IntPtr ptr = this.UnmanagedObject;
      // The handle is turned into a raw pointer and handed to Module1.delete; the KeepAlive after
      // it holds the wrapper until that call returns.
      Module1.delete(ptr.ToPointer(),0UL);
      GC.KeepAlive(this);
    }
    #endregion
    
    #region Properties
    #pragma warning disable 1591
    /// <summary>
    /// Typed as ValueType, so any struct is accepted and stored boxed; readers must cast it back to
    /// the point type they expect.
    /// </summary>
    internal System.ValueType mPoint;
    #pragma warning restore 1591
    public System.ValueType CrossingPoint
    {
      get { return mPoint; }
      set { mPoint = value; }
    }

    #pragma warning disable 1591
    /// <summary>
    /// EdgeIndex and LoopIndex are stored exactly as assigned, with no range check.
    /// </summary>
    internal int mEdgeIndex;
    #pragma warning restore 1591
    public int EdgeIndex
    {
      get { return mEdgeIndex; }
      set { mEdgeIndex = value; }
    }

    #pragma warning disable 1591
    internal int mLoopIndex;
    #pragma warning restore 1591
    public int LoopIndex
    {
      get { return mLoopIndex; }
      set { mLoopIndex = value; }
    }
    #endregion
  }

  public sealed class MPolygonCrossingCollection : Teigha.Runtime.DisposableWrapper
  {
    #region Implementation
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      IntPtr ptr = this.UnmanagedObject;
      Module1.delete(ptr.ToPointer(),0UL);
      GC.KeepAlive(this);
    }
    #endregion

    #region Methods
    
    #pragma warning disable 1591
    /// <summary>
    /// The typed and object overloads all share this one list, so both views see the same items at
    /// the same positions.
    /// </summary>
    internal System.Collections.Generic.List<object> m_List = new System.Collections.Generic.List<object>();
    #pragma warning restore 1591

    public int Add(Teigha.DatabaseServices.MPolygonCrossing value)
    {
      m_List.Add(value);
      // The new item always lands last, so Count-1 is its index; adding to a two-item list returns
      // 2.
      int tmp = m_List.Count - 1;
      GC.KeepAlive(this);
      return tmp;
    }

    public int Add(object value)
    {
      // Accepts any object, null included, since no type check is made here.
      m_List.Add(value);
      int tmp = m_List.Count - 1;
      GC.KeepAlive(this);
      return tmp;
    }

    public void Clear()
    {
      m_List.Clear();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Teigha.DatabaseServices.MPolygonCrossing value)
    {
      bool tmp = m_List.Contains(value);
      GC.KeepAlive(this);
      return tmp;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(object value)
    {
      bool tmp = m_List.Contains(value);
      GC.KeepAlive(this);
      return tmp;
    }

    public void CopyTo(System.Array[] arr, int index)
    {
      m_List.CopyTo(arr, index);
      GC.KeepAlive(this);
    }

    public void CopyTo(Teigha.DatabaseServices.MPolygonCrossing[] array, int index)
    {
      m_List.CopyTo(array, index);
      GC.KeepAlive(this);
    }

    public System.Collections.IEnumerator GetEnumerator() { return null; }

    public object get_IListItem(int index) { return null; }

    public int IndexOf(object value)
    {
      // Compares with Equals and returns -1 when the value is absent.
      int tmp = m_List.IndexOf(value);
      GC.KeepAlive(this);
      return tmp;
    }

    public int IndexOf(Teigha.DatabaseServices.MPolygonCrossing value)
    {
      int tmp = m_List.IndexOf(value);
      GC.KeepAlive(this);
      return tmp;
    }

    public void Insert(int index, object value)
    {
      // Inserting at Count appends; any later index shifts up by one, so indexes returned earlier
      // by Add no longer point at the same items.
      m_List.Insert(index, value);
      GC.KeepAlive(this);
    }

    public void Insert(int index, Teigha.DatabaseServices.MPolygonCrossing value)
    {
      m_List.Insert(index, value);
      GC.KeepAlive(this);
    }

    public void Remove(object value)
    {
      // Removes the first equal occurrence only; an absent value is ignored.
      m_List.Remove(value);
      GC.KeepAlive(this);
    }

    public void Remove(Teigha.DatabaseServices.MPolygonCrossing value)
    {
      m_List.Remove(value);
      GC.KeepAlive(this);
    }

    public void RemoveAt(int index)
    {
      // Later items move down one place, and an index outside 0 to Count-1 throws
      // ArgumentOutOfRangeException.
      m_List.RemoveAt(index);
      GC.KeepAlive(this);
    }

    public void set_IListItem(int index, object value) { }

    #endregion

    #region Properties

    public int Count
    {
      get
      {
        int tmp = m_List.Count;
        GC.KeepAlive(this);
        return tmp;
      }
    }

    /// <summary>
    /// IsFixedSize, IsReadOnly and IsSynchronized are constant false: the list grows and shrinks
    /// freely and its calls take no lock.
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public object SyncRoot { get { return null; } }

    [System.Runtime.CompilerServices.IndexerName("IList_Item")]
    public object this[int index]
    {
      get { return get_IListItem( index); }
      set { set_IListItem( index, value); }
    }

    [System.Runtime.CompilerServices.SpecialName]
    public Teigha.DatabaseServices.MPolygonCrossing get_Item(int index) { return null; }

    [System.Runtime.CompilerServices.SpecialName]
    public void set_Item(int index, Teigha.DatabaseServices.MPolygonCrossing value) { }

    #endregion
  }

  /// <summary>
  /// DefaultMember names Item as the default member for reflection and late-bound callers; the
  /// loop's vertices are held and edited through the inherited BulgeVertexCollection members.
  /// </summary>
  [System.Reflection.DefaultMember("Item")]
  public unsafe sealed class MPolygonLoop : Teigha.DatabaseServices.BulgeVertexCollection
  {
    #region Methods

    public MPolygonLoop() { }

    public Teigha.DatabaseServices.MPolygonCrossingCollection LoopCrossesItself(Teigha.DatabaseServices.MPolygonLoop mpolygonLoop, double tolerance, [MarshalAs(UnmanagedType.U1)] bool findAll) { return null; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool LoopCrossesItself(Teigha.DatabaseServices.MPolygonLoop mpolygonLoop, double tolerance) { return false; }
    #endregion
  }
}
