/*
 * Defines a serializable key/ObjectId pair that converts to and from DictionaryEntry, and a
 * dictionary enumerator over a native iterator. The enumerator builds each entry from its own Key
 * and Value, so Current, Entry and the non-generic interface members all read the iterator's
 * current position; Reset is not supported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Serializable]
  public struct DBDictionaryEntry
  {
    /// <summary>
    /// Public fields mirrored by the Key and Value properties; either may be assigned directly.
    /// </summary>
    public string m_key;
    public ObjectId m_value;

    public DBDictionaryEntry(string key, ObjectId value)
    {
      m_key = key;
      m_value = value;
    }

    public static explicit operator DictionaryEntry(DBDictionaryEntry entry)
    {
      DictionaryEntry de;
      de = new DictionaryEntry(entry.m_key, (ObjectId)entry.m_value);
      return de;
    }

    /// <summary>
    /// Casts the boxed Key to string and Value to ObjectId, so a DictionaryEntry holding other
    /// types makes the conversion throw.
    /// </summary>
    public static explicit operator DBDictionaryEntry(DictionaryEntry entry)
    {
      DBDictionaryEntry de;
      de.m_key = (string)entry.Key;
      de.m_value = (ObjectId)entry.Value;
      return de;
    }

    public string Key { get { return m_key; } set { m_key = value; } }
    public ObjectId Value { get { return m_value; } set { m_value = value; } }

    /// <summary>
    /// Formats as (key,value) through the provider; a null provider falls back to the current
    /// culture.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return String.Format(provider, "({0},{1})", new Object[] { m_key, m_value }); ;
    }

    public override string ToString()
    {
      return ToString(null);
    }
  }

#region DbDictionaryEnumerator

  /// <summary>
  /// Enumerator for AcDbDictionary type.
  /// </summary>
  [Wrapper("OdDbDictionaryIterator")]
  public partial class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator
  {
    /// <summary>
    /// Set true at construction, before any entry has been visited.
    /// </summary>
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbDictionaryIterator* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbDictionaryIterator*)(ptr);
      }
    }

    internal unsafe OdDbDictionaryIterator* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// skipDeleted is stored for the iteration code; if setup fails the wrapper is disposed and the
    /// exception rethrown.
    /// </summary>
    internal DbDictionaryEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      try 
      {
        // Start enumerator.
        m_bBeforeFirst = true;
        m_bSkipDeleted = skipDeleted;
      }
      catch (System.Exception)
      {
        Dispose();
        throw;
      }
    }

    /// <summary>
    /// Always throws, so iterating again needs a new enumerator.
    /// </summary>
    public virtual void Reset()
    {
      throw new InvalidOperationException();
    }

    public DBDictionaryEntry Current
    {
      get
      {
        DBDictionaryEntry dbEntry;
        // Reads Value, then Key, at the iterator's current position; GC.KeepAlive holds this
        // wrapper until both reads finish.
        ObjectId o = Value;    
        dbEntry.m_key = Key;
        dbEntry.m_value = o;
        GC.KeepAlive(this);
        return  dbEntry; 
      }
    }

    public DBDictionaryEntry Entry { get { return Current; } }

    DictionaryEntry IDictionaryEnumerator.Entry
    {
      get 
      { 
        // Goes through the explicit DBDictionaryEntry-to-DictionaryEntry conversion.
        DictionaryEntry dbEntry = (DictionaryEntry)Entry;
        GC.KeepAlive(this);
        return dbEntry;
      }
    }

    Object IDictionaryEnumerator.Key { get { return Key; } }
    Object IDictionaryEnumerator.Value { get { return Value; } }
    Object IEnumerator.Current { get { return Current; } }
  }
#endregion DbDictionaryEnumerator
}
