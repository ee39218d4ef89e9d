using System;
using System.Globalization;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  // A 4x4 transform in rows: the last column is the translation.
  [Wrapper("OdGeMatrix3d")]
  public unsafe struct Matrix3d : IFormattable
  {
    internal fixed double m_data[16];

    public Matrix3d(double[] data)
    {
      for (int i = 0; i < 16; i++)
        m_data[i] = data[i];
    }

    public double this[int row, int column] => m_data[row * 4 + column];

    // A vector takes the rotation and scale, not the translation.
    internal Vector3d Apply(Vector3d v) => new Vector3d(
      m_data[0] * v.m_x + m_data[1] * v.m_y + m_data[2] * v.m_z,
      m_data[4] * v.m_x + m_data[5] * v.m_y + m_data[6] * v.m_z,
      m_data[8] * v.m_x + m_data[9] * v.m_y + m_data[10] * v.m_z);

    public string ToString(string format, IFormatProvider provider)
    {
      var rows = new string[4];
      for (int r = 0; r < 4; r++)
        rows[r] = string.Format("({0},{1},{2},{3})", this[r, 0].ToString(format, provider), this[r, 1].ToString(format, provider),
          this[r, 2].ToString(format, provider), this[r, 3].ToString(format, provider));
      return "(" + string.Join(",", rows) + ")";
    }
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public override string ToString() => ToString(null, null);
  }
}
