using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeVector2d")]
  [StructLayout(LayoutKind.Sequential)]
  public struct Vector2d : IFormattable
  {
    internal double m_x;
    internal double m_y;

    public Vector2d(double x, double y)
    {
      m_x = x;
      m_y = y;
    }

    public double X => m_x;
    public double Y => m_y;
    public double Length => Math.Sqrt(m_x * m_x + m_y * m_y);

    // The angle from the positive x axis, counterclockwise, in [0, 2*pi).
    public double Angle
    {
      get
      {
        double a = Math.Atan2(m_y, m_x);
        return a < 0.0 ? a + 2.0 * Math.PI : a;
      }
    }

    public bool IsEqualTo(Vector2d vector, Tolerance tolerance) =>
      new Vector2d(m_x - vector.m_x, m_y - vector.m_y).Length <= tolerance.m_equalVector;
    public bool IsEqualTo(Vector2d vector) => IsEqualTo(vector, Tolerance.Global);

    public static bool operator ==(Vector2d a, Vector2d b) => a.IsEqualTo(b);
    public static bool operator !=(Vector2d a, Vector2d b) => !a.IsEqualTo(b);

    public override bool Equals(object obj) => obj is Vector2d v && IsEqualTo(v);
    public override int GetHashCode() => base.GetHashCode();

    public string ToString(string format, IFormatProvider provider) =>
      string.Format("({0},{1})", m_x.ToString(format, provider), m_y.ToString(format, provider));
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public override string ToString() => ToString(null, null);
  }
}
