/*
 * Holds the transform and the container object ids reported for a selection. ToString(provider)
 * formats both together in parentheses.
 */
using System;
using System.Text;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectionDetails class.
  /// </summary>

  public class SelectionDetails
  {
    /// <summary>
    /// Property Transform
    /// </summary>
    public Matrix3d Transform
    {
      get
      {
        return m_mat;
      }
    }
    
    /// <summary>
    /// Method GetContainers
    /// </summary>

    public ObjectId[] GetContainers()
    {
      // Returns the stored array itself, so changes a caller makes to it are seen by this object.
      return m_containers;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public new String ToString(IFormatProvider provider)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("(");
      sb.Append(m_mat.ToString(provider));

      // The ids are appended with no separator. For example, matrix text M and ids A and B give
      // "(MAB)".
      foreach (ObjectId oid in m_containers)
      {
        sb.Append(oid.ToString());
      }
      sb.Append(")");
      String s = sb.ToString();
      GC.KeepAlive(this);

      return s;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public override string ToString()
    {
      return ToString(null);
    }

    private ObjectId[] m_containers;
    private Matrix3d m_mat;
  }
}
