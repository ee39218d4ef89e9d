/*
 * Holds a 2D extent as a minimum and a maximum point and compares two extents corner by corner
 * within a tolerance. The parameterless IsEqualTo and both equality operators use
 * Tolerance.Global, and the ToString overloads print both corners.
 */
using System;
using System.Runtime.InteropServices; 
using System.Security;
using TG = Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  #region Managed wrappers

  /// <summary>
  /// Neither constructor checks or reorders the corners, so a minimum that lies above the maximum
  /// is stored as given.
  /// </summary>
  public struct Extents2d : IFormattable
  {
    internal TG.Point2d m_max, m_min;
    
    public Extents2d(double minX, double minY, double maxX, double maxY)
    {
      m_min = new Point2d(minX, minY); m_max = new Point2d(maxX, maxY);
    }
    
    public Extents2d(Point2d minimum, Point2d maximum)
    {
      m_min = minimum; m_max = maximum;
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a, Tolerance tolerance)
    {
      return m_min.IsEqualTo(a.m_min, tolerance) && m_max.IsEqualTo(a.m_max, tolerance);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Extents2d a)
    {
      return this.IsEqualTo(a, Tolerance.Global);
    }
    
    /// <summary>
    /// Two extents count as equal when each pair of corners matches within the global tolerance, so
    /// corners that differ by less than that tolerance still compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Extents2d a, Extents2d b) { return a.IsEqualTo(b, Tolerance.Global); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Extents2d a, Extents2d b) { return !a.IsEqualTo(b, Tolerance.Global); }
    
    /// <summary>
    /// Both corners use the same format and provider, min point first, joined as "(min,max)".
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      return string.Format("({0},{1})", m_min.ToString(format, provider), m_max.ToString(format, provider));
    }
    
    public string ToString(IFormatProvider provider)
    {
      return this.ToString(null, provider);
    }
    
    /// <summary>
    /// A null format and provider leave each point to its default formatting.
    /// </summary>
    public override string ToString()
    {
      return this.ToString(null as string, null);
    }
    #region Members (properties only)
    public Teigha.Geometry.Point2d MaxPoint { get { return this.m_max; } }
    public Teigha.Geometry.Point2d MinPoint { get { return this.m_min; } }
    #endregion

  }

  #endregion
}
