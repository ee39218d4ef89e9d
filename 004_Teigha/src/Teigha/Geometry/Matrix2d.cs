using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  // A 3x3 transform of the plane in rows: the last column is the translation.
  [Wrapper("OdGeMatrix2d")]
  public unsafe struct Matrix2d
  {
    internal fixed double m_data[9];
  }
}
