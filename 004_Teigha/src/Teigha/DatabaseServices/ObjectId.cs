using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  // Identifies a database object by its native stub.
  [Wrapper("OdDbObjectId")]
  public partial struct ObjectId : IComparable<ObjectId>
  {
    internal IntPtr m_id;

    public ObjectId(IntPtr id)
    {
      m_id = id;
    }

    public static ObjectId Null => new ObjectId();

    public bool IsNull => m_id == IntPtr.Zero;

    public IntPtr OldIdPtr => m_id;

    public int CompareTo(ObjectId other) => m_id.ToInt64().CompareTo(other.m_id.ToInt64());

    public static bool operator ==(ObjectId a, ObjectId b) => a.m_id == b.m_id;
    public static bool operator !=(ObjectId a, ObjectId b) => a.m_id != b.m_id;

    public override bool Equals(object obj) => obj is ObjectId id && id.m_id == m_id;
    public override int GetHashCode() => m_id.GetHashCode();
    public override string ToString() => "(" + m_id.ToInt64() + ")";
  }
}
