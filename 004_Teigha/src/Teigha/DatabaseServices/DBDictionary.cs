using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Specialized;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;
using Microsoft.Win32;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDictionary")]
  public partial class DBDictionary : DBObject, IDictionary
  {
    /// <summary>
    /// Read by the enumerator through SkipDeleted; true unless the instance came from
    /// IncludingErased.
    /// </summary>
    private bool m_bSkipDeleted;

    internal unsafe OdDbDictionary* GetImpObj2() { return (OdDbDictionary*)(UnmanagedObject.ToPointer()); }

    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal DBDictionary(
      IntPtr obj,
      bool autoDelete)
      : base(obj, autoDelete)
    {
      // If anything after the base constructor throws, the finally block disposes the base so the
      // unmanaged object is not left owned by a half-built wrapper.
      bool success = false;
      try
      {
        m_bSkipDeleted = true;
        success = true;
      }
      finally
      {
        if (!success) base.Dispose(true);
      }
    }

    /// 
    /// 
    /// Copies the  entries to an array  of 
    /// objects, starting at the specified array 
    /// index. 
    /// 
    /// 
    /// 
    /// Type Safe version of System.Collections.ICollection.CopyTo 
    /// 
    /// 

    public void CopyTo(DBDictionaryEntry[] copy, int index)
    {
      ICollection_CopyTo(copy, index);
    }

    /// 
    /// Accesses a version of this collection that can return collection entries that were 
    /// marked for erasure previously.
    /// Warning! Erased collection entries could be purged on following regenerations, 
    /// so they must be used only for short-term purposes.
    /// 
    /// A version of this collection that can return collection entries that 
    /// were marked for erasure previously.
    public DBDictionary IncludingErased
    {
      get
      {
        // Works on a copy, so the flag change never alters how this instance enumerates.
        DBDictionary copy = Copy();
        copy.m_bSkipDeleted = false;
        return copy;
      }
    }

    /// 
    /// 
    /// Gets or sets the entry with the specified key in 
    /// the . 
    /// 
    /// 
    /// 
    ///  The object corresponding to the given key 
    /// 

    public object this[string key]
    {
      get
      {
        return GetAt(key);
      }
      set
      {
        // The cast throws InvalidCastException when the value is not a DBObject; null passes the
        // cast unchanged.
        SetAt(key, (DBObject)value);
      }
    }

    
#region IDictionary

    /// 
    /// 
    /// Indicates whether  uses a fixed size. 
    /// 
    /// 
    /// 
    ///  true if the  has a fixed size; otherwise, false. 
    /// 

    protected bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    /// 
    /// 
    /// Indicates whether  
    /// is read-only. 
    /// 
    /// 
    /// 
    /// true if the  is read-only; otherwise, false. 
    /// 

    protected bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    /// 
    /// 
    /// Indicates whether access to the  is 
    /// synchronized. 
    /// 
    /// 
    /// 
    /// true if access to the  is synchronized; otherwise, 
    /// false. 
    /// 

    protected bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    /// 
    /// 
    /// Gets an object that can be used to synchronize access to the 
    /// .
    /// 
    /// 
    /// 
    /// An object that can be used to synchronize access to the . 
    /// 

    protected object SyncRoot
    {
      get
      {
        return null;
      }
    }

    /// 
    /// 
    /// Gets an  containing the keys of the 
    /// . 
    /// 
    /// 
    /// 
    /// An  containing the keys of the . 
    /// 

    protected System.Collections.ICollection Keys
    {
      get
      {
        StringCollection strings = new StringCollection();
        DbDictionaryEnumerator dde = GetEnumerator();
        // MoveNext is called before the first read, so an empty dictionary yields an empty
        // collection.
        if (dde.MoveNext()) do { strings.Add(dde.Key); } while (dde.MoveNext());
        // Keeps this wrapper, and so its unmanaged object, reachable until enumeration has
        // finished.
        GC.KeepAlive(this);
        return strings;
      }
    }

    /// 
    /// 
    /// Gets an  containing the values in the 
    /// . 
    /// 
    /// 
    /// 
    /// An  containing the values in the . 
    /// 

    protected System.Collections.ICollection Values
    {
      get
      {
        ArrayList list = new ArrayList();
        DbDictionaryEnumerator dde = GetEnumerator();
        // Values are ObjectIds, not opened objects; callers must open them to reach the entries.
        if (dde.MoveNext()) do { ObjectId oid = dde.Value; list.Add(oid); } while (dde.MoveNext());
        GC.KeepAlive(this);
        return list;
      }
    }

    /// 
    /// Indicates whether current dictionary's Enumerator skips erased entries. 
    /// 

    protected internal bool SkipDeleted
    {
      // False only on instances returned by IncludingErased.
      get { return m_bSkipDeleted; }
    }

    /// 
    /// 
    /// Returns an enumerator that iterates through a collection.
    /// 
    /// 
    /// 
    /// An IEnumeratorfor this dictionary.
    /// 
 
    protected virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
    {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }

    /// 
    /// See ICollection::CopyTo 
    /// 

    protected virtual void ICollection_CopyTo(
      Array arr,
      int index)
    {
      // Only as many entries as fit are copied; once the array is full the rest are dropped
      // without an exception.
      DbDictionaryEnumerator dde = GetEnumerator();
      if (dde.MoveNext()) do
      {
        // With index already at or past the array length, nothing is written.
        if (index >= arr.Length) break;
        DBDictionaryEntry value = dde.Entry;
        arr.SetValue(value, index); index++;
      }
      while (dde.MoveNext());
      GC.KeepAlive(this);
    }

    void System.Collections.ICollection.CopyTo(
      Array arr,
      int index)
    {
      this.ICollection_CopyTo(arr, index);
    }

    bool System.Collections.ICollection.IsSynchronized
    {
      get { return IsSynchronized; }
    }

    object System.Collections.ICollection.SyncRoot
    {
      get { return SyncRoot; }
    }

    /// 
    /// See IDictionary::Add 
    /// 

    protected virtual void IDictionary_Add(
      object key,
      object value)
    {
      // An existing key is passed to SetAt like any other, so Add does not reject duplicates by
      // itself; the casts throw on a non-string key or a non-DBObject value.
      SetAt((string)key, (DBObject)value);
    }

    void System.Collections.IDictionary.Add(
      object key,
      object value)
    {
      this.IDictionary_Add(key, value);
    }

    /// 
    /// See IDictionary::Clear 
    /// 

    protected virtual void IDictionary_Clear()
    {
      // Clearing through IDictionary is rejected; entries must be removed one key at a time.
      throw new NotSupportedException();
    }

    void System.Collections.IDictionary.Clear()
    {
      this.IDictionary_Clear();
    }

    /// 
    /// See IDictionary::Contains 
    /// 

    [return: MarshalAs(UnmanagedType.U1)]
    protected virtual bool IDictionary_Contains(
      object key)
    {
      // The key must be a string; any other type throws InvalidCastException.
      return Contains((string)key);
    }

    bool System.Collections.IDictionary.Contains(
      object key)
    {
      return this.IDictionary_Contains(key);
    }

    bool System.Collections.IDictionary.IsFixedSize
    {
      get { return IsFixedSize; }
    }

    bool System.Collections.IDictionary.IsReadOnly
    {
      get { return IsReadOnly; }
    }

    object System.Collections.IDictionary.this[
      object key]
    {
      get
      {
        // Forwards to the string indexer, so the key must be a string.
        return this[(string)key];
      }
      set
      {
        this[(string)key] = value;
      }
    }

    System.Collections.ICollection System.Collections.IDictionary.Keys
    {
      get { return Keys; }
    }

    System.Collections.ICollection System.Collections.IDictionary.Values
    {
      get { return Values; }
    }

    /// 
    /// See IDictionary::GetEnumerator 
    /// 

    protected virtual System.Collections.IDictionaryEnumerator IDictionary_GetEnumerator()
    {
      return GetEnumerator();
    }

    System.Collections.IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator()
    {
      return this.IDictionary_GetEnumerator();
    }

    /// 
    /// See IDictionary::Remove 
    /// 

    protected virtual void IDictionary_Remove(
      object key)
    {
      Remove((string)key);
    }

    void System.Collections.IDictionary.Remove(
      object key)
    {
      this.IDictionary_Remove(key);
    }
    #endregion
  }
}
