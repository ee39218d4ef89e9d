using System;

namespace Teigha.Geometry
{
  public partial struct Vector3d
  {
    public double Length => Math.Sqrt(LengthSqrd);

    public bool IsEqualTo(Vector3d vector, Tolerance tolerance) => (this - vector).Length <= tolerance.m_equalVector;
    public bool IsEqualTo(Vector3d vector) => IsEqualTo(vector, Tolerance.Global);

    public Vector3d TransformBy(Matrix3d transform) => transform.Apply(this);

    public override bool Equals(object obj) => obj is Vector3d v && IsEqualTo(v);

    public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a.m_x + b.m_x, a.m_y + b.m_y, a.m_z + b.m_z);
    public static Vector3d operator -(Vector3d a, Vector3d b) => a.Subtract(b);
    public static Vector3d operator *(Vector3d v, double factor) => new Vector3d(v.m_x * factor, v.m_y * factor, v.m_z * factor);
    public static Vector3d operator /(Vector3d v, double divisor) => new Vector3d(v.m_x / divisor, v.m_y / divisor, v.m_z / divisor);
  }
}
