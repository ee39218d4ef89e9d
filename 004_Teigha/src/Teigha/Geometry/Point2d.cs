using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGePoint2d")]
  [StructLayout(LayoutKind.Sequential)]
  public struct Point2d : IFormattable
  {
    internal double m_x;
    internal double m_y;

    public Point2d(double x, double y)
    {
      m_x = x;
      m_y = y;
    }

    public double X => m_x;
    public double Y => m_y;

    public double DistanceTo(Point2d point) => (this - point).Length;

    public bool IsEqualTo(Point2d point, Tolerance tolerance) => DistanceTo(point) <= tolerance.m_equalPoint;
    public bool IsEqualTo(Point2d point) => IsEqualTo(point, Tolerance.Global);

    public static Vector2d operator -(Point2d a, Point2d b) => new Vector2d(a.m_x - b.m_x, a.m_y - b.m_y);
    public static bool operator ==(Point2d a, Point2d b) => a.IsEqualTo(b);
    public static bool operator !=(Point2d a, Point2d b) => !a.IsEqualTo(b);

    public override bool Equals(object obj) => obj is Point2d p && IsEqualTo(p);
    public override int GetHashCode() => base.GetHashCode();

    public string ToString(string format, IFormatProvider provider) =>
      string.Format("({0},{1})", m_x.ToString(format, provider), m_y.ToString(format, provider));
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public override string ToString() => ToString(null, null);
  }
}
