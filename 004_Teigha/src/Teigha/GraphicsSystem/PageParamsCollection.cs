/*
 * Keeps a CollectionBase list of PageParams wrappers, and GetArray appends each element's
 * OdGsPageParams pointer to a native PageParamsArray. Typed Add, Insert, Remove and the indexers
 * use InnerList, which skips OnValidate. CollectionBase's explicit IList.Add, Insert and Remove do
 * run it.
 */
namespace Teigha.GraphicsSystem {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using Teigha.Runtime;

  public class PageParamsCollection : CollectionBase, IList
  {
    public PageParamsCollection() {}

    /// <summary>
    /// Loops over the list in order and reads the count again on each pass. With no elements, the
    /// if skips the loop and this method appends nothing to verts.
    /// </summary>
    internal unsafe void GetArray(PageParamsArray* verts)
    {
      int i = 0;
      if (0 < this.InnerList.Count)
      {
        do
        {
          OdGsPageParams* imp_obj = ((PageParams) this.InnerList[i]).GetImpObj();
          Module1.PageParamsArray_append(verts, imp_obj);
          i++;
        }
        while (i < this.InnerList.Count);
      }
    }

    public int Add(PageParams value)
    {
      int index = this.InnerList.Add(value);
      GC.KeepAlive(this);
      return index;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(PageParams value)
    {
      bool contains = this.InnerList.Contains(value);
      GC.KeepAlive(this);
      return contains;
    }

    public void CopyTo(PageParams[] array, int index) => this.InnerList.CopyTo(array, index);

    public int IndexOf(PageParams value)
    {
      int num = this.InnerList.IndexOf(value);
      GC.KeepAlive(this);
      return num;
    }

    public void Insert(int index, PageParams value) => this.InnerList.Insert(index, value);

    protected override void OnValidate(object value)
    {
      // Null or a value that is not a PageParams throws InvalidCastException, so IList.Add cannot
      // store any other type.
      if ((value as PageParams) == (DisposableWrapper) null)
        throw new InvalidCastException();
    }

    public void Remove(PageParams value) => this.InnerList.Remove(value);

    public PageParams this[int index]
    {
      get
      {
        PageParams inner = (PageParams) this.InnerList[index];
        GC.KeepAlive(this);
        return inner;
      }
      set => this.InnerList[index] = value;
    }

    object IList.this[int index]
    {
      get
      {
        object inner = this.InnerList[index];
        GC.KeepAlive(this);
        return inner;
      }
      set => this.InnerList[index] = value;
    }
  }
}
