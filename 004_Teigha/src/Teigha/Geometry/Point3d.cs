using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGePoint3d")]
  [StructLayout(LayoutKind.Sequential)]
  public struct Point3d : IFormattable
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Point3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    public enum CoordVal { X, Y, Z }

    public double X => m_x;
    public double Y => m_y;
    public double Z => m_z;

    public double DistanceTo(Point3d point) => (this - point).Length;

    public bool IsEqualTo(Point3d point, Tolerance tolerance) => DistanceTo(point) <= tolerance.m_equalPoint;
    public bool IsEqualTo(Point3d point) => IsEqualTo(point, Tolerance.Global);

    public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.m_x - b.m_x, a.m_y - b.m_y, a.m_z - b.m_z);
    public static Point3d operator +(Point3d p, Vector3d v) => new Point3d(p.m_x + v.m_x, p.m_y + v.m_y, p.m_z + v.m_z);
    public static bool operator ==(Point3d a, Point3d b) => a.IsEqualTo(b);
    public static bool operator !=(Point3d a, Point3d b) => !a.IsEqualTo(b);

    public override bool Equals(object obj) => obj is Point3d p && IsEqualTo(p);
    public override int GetHashCode() => base.GetHashCode();

    public string ToString(string format, IFormatProvider provider) =>
      string.Format("({0},{1},{2})", m_x.ToString(format, provider), m_y.ToString(format, provider), m_z.ToString(format, provider));
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public override string ToString() => ToString(null, null);
  }
}
