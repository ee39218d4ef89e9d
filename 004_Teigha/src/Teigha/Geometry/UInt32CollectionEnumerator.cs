/*
 * Enumerates a UInt32Collection by position. The cursor starts at -1, and MoveNext advances it and
 * reports whether it is below the collection's current Count. Both Current properties read the
 * element at the cursor through the collection's indexer: the typed one returns a UInt32 and the
 * interface one boxes it. Reset puts the cursor back before the first element.
 */
namespace Teigha.Geometry
{
  using System;
  using System.Collections;

  using RX = Teigha.Runtime;

  /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/*' />
  public class UInt32CollectionEnumerator : IEnumerator
  {
    private UInt32Collection m_col;
    private Int32 m_i;

    /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/Method[@name="Constructor"]/*' />
    public UInt32CollectionEnumerator(UInt32Collection col)
    {
      m_col = col;
      m_i = -1;
    }

    /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/Method[@name="MoveNext"]/*' />
    public Boolean MoveNext()
    {
      m_i++;
      // With Count 2, successive calls return true, true, false, and the cursor ends at 2.
      Boolean retVal = (m_i < m_col.Count);
      GC.KeepAlive(this);
      return retVal;
    }

    /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/Method[@name="Reset"]/*' />
    public void Reset() { m_i = -1; }

    /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/Property[@name="Current"]/*' />
    public UInt32 Current
    {
      get
      {
        UInt32 retVal = ((UInt32Collection)m_col)[m_i];
        GC.KeepAlive(this);
        return retVal;
      }
    }

    /// <include file='TD_Drawing_Exports.xml' path='Interfaces/Interface[@name="IEnumerator"]/Property[@name="Current"]/*' />
    object IEnumerator.Current
    {
      get
      {
        // Because the value is boxed, each read through IEnumerator allocates a new object.
        Object retVal = (Object)((UInt32Collection)m_col)[m_i];
        GC.KeepAlive(this);
        return retVal;
      }
    }
  }
}
