/*
 * Holds DWFPageData wrappers in a typed CollectionBase list and can copy their native pointers
 * into a native DwfPageDataArray. The typed members read and write InnerList directly, so the
 * OnValidate hook runs only through CollectionBase's own IList.Add, Insert and Remove. Reads call
 * GC.KeepAlive on the collection after touching the list.
 */
namespace Teigha.Export_Import
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using Teigha;
  using Teigha.Runtime;

  public class DwfPageDataCollection : CollectionBase, IList
  {
    public DwfPageDataCollection() {}

    /// <summary>
    /// Appends each element's native pointer to verts in list order. An empty list appends nothing,
    /// and an element that is not a DWFPageData throws InvalidCastException at the cast.
    /// </summary>
    internal unsafe void GetArray(DwfPageDataArray* verts)
    {
      int i = 0;
      if (0 < this.InnerList.Count)
      {
        do
        {
          TD_DWF_EXPORT.DwfPageData* imp_obj = ((DWFPageData) this.InnerList[i]).GetImpObj();
          Module1.DwfPageDataArray_append(verts, imp_obj);
          i++;
        }
        while (i < this.InnerList.Count);
      }
    }

    public int Add(DWFPageData value)
    {
      // Returns the new element's position, which equals Count before the call: adding to a
      // two-element list returns 2.
      int index = this.InnerList.Add(value);
      GC.KeepAlive(this);
      return index;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(DWFPageData value)
    {
      bool contains = this.InnerList.Contains(value);
      GC.KeepAlive(this);
      return contains;
    }

    public void CopyTo(DWFPageData[] array, int index) => this.InnerList.CopyTo(array, index);

    public int IndexOf(DWFPageData value)
    {
      int num = this.InnerList.IndexOf(value);
      GC.KeepAlive(this);
      return num;
    }

    public void Insert(int index, DWFPageData value) => this.InnerList.Insert(index, value);

    protected override void OnValidate(object value)
    {
      // Rejects null, and any object that is not a DWFPageData, with InvalidCastException.
      if ((value as DWFPageData) == (DisposableWrapper) null)
        throw new InvalidCastException();
    }

    public void Remove(DWFPageData value) => this.InnerList.Remove(value);

    public DWFPageData this[int index]
    {
      get
      {
        DWFPageData inner = (DWFPageData) this.InnerList[index];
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
