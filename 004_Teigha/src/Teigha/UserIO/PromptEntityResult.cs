/*
 * Holds the outcome of an entity prompt: the inherited status and string, the picked object's
 * ObjectId and the point where it was picked. The internal constructor fills all four values.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptEntityResult class.
  /// </summary>

  public class PromptEntityResult : PromptResult
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public PromptEntityResult() : base()
    {
    }

    internal PromptEntityResult(PromptStatus status, String result, ObjectId value, Point3d pickPoint) : base(status, result)
    {
      m_pickPoint = pickPoint;
      m_value = value;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public new String ToString(IFormatProvider provider)
    {
      String s = String.Format(provider, "({0},{1},{2})", base.ToString(provider), m_value, m_pickPoint);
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

    /// <summary>
    /// Property ObjectId
    /// </summary>

    public ObjectId ObjectId
    {
      get
      {
        return m_value;
      }
      set
      {
        m_value = value;
      }
    }

    /// <summary>
    /// Property PickedPoint
    /// </summary>

    public Point3d PickedPoint
    {
      get
      {
        return m_pickPoint;
      }
      set
      {
        m_pickPoint = value;
      }
    }

    private Point3d m_pickPoint;
    private ObjectId m_value;
  }
}
