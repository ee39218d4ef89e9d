/*
 * A value type holding three double components in x, y, z order, with sequential layout so its
 * memory shape is those three doubles in sequence. Add, DivideBy, MultiplyBy, ==, != and the
 * matrix product hand off to operators and methods declared elsewhere in the partial struct.
 * Negate, Subtract, ProjectTo and the axis properties build their results by assigning each
 * component directly. Reads go through the X, Y and Z properties, the indexer or ToArray, and text
 * output goes through a single formatting overload.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeVector3d")]
  [StructLayout(LayoutKind.Sequential)]
  public partial struct Vector3d : IFormattable
  {

    /// <summary>
    /// The declaration order of these fields is the layout order, so reordering them changes the
    /// struct's binary shape.
    /// </summary>
    internal double m_x;
    internal double m_y;
    internal double m_z;

    /// <summary>
    /// Constructs Vector3d Instance.
    /// </summary>
    /// <param name="x">X value</param>
    /// <param name="y">Y value</param>
    /// <param name="z">Z value</param>
    public Vector3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    /// <summary>
    /// Class constructor. Constructs Vector3d Instance.
    /// </summary>
    /// <param name="xyz">Array of coordinates.</param> 
    public Vector3d(double[] xyz)
    {
      // Only the first three elements are read, so an array shorter than three throws
      // IndexOutOfRangeException and any extra elements are ignored.
      m_x = xyz[0];
      m_y = xyz[1];
      m_z = xyz[2];
    }

    /// <summary>
    /// Forwards to the + operator, so Add and + always give the same result.
    /// </summary>
    public Vector3d Add(Teigha.Geometry.Vector3d v)
    {
      return this + v;
    }
    public Vector3d DivideBy(double value)
    {
      return this / value;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    public Vector3d MultiplyBy(double value)
    {
      return (this * value);
    }
    public Teigha.Geometry.Vector3d Negate()
    {
      Teigha.Geometry.Vector3d v;
      v.m_x = -m_x;
      v.m_y = -m_y;
      v.m_z = -m_z;
      return v;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator ==(Teigha.Geometry.Vector3d a, Teigha.Geometry.Vector3d b)
    {
      // Both equality operators go through IsEqualTo, so != is always the exact negation of ==.
      return a.IsEqualTo(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    static public bool operator !=(Teigha.Geometry.Vector3d a, Teigha.Geometry.Vector3d b)
    {
      return a.IsEqualTo(b) == false;
    }
    /// <summary>
    /// Matrix times vector is defined as the vector transformed by the matrix, so a * v equals
    /// v.TransformBy(a).
    /// </summary>
    static public Vector3d operator *(Matrix3d a, Vector3d b)
    {
      return b.TransformBy(a);
    }
    static public Vector3d operator -(Vector3d a)
    {
      Teigha.Geometry.Vector3d v;
      v.m_x = -a.m_x;
      v.m_y = -a.m_y;
      v.m_z = -a.m_z;
      return v;
    }
    /// <summary>
    /// Example with this=(1,2,3) and n=(0,0,1): d=(0,0,1) gives t=3 and (1,2,0), while d=(1,0,1)
    /// gives t=3 and (-2,2,0). If d·n is zero (the direction lies in the plane), the division
    /// yields infinity or NaN components.
    /// </summary>
    public Vector3d ProjectTo(Teigha.Geometry.Vector3d planeNormal, Teigha.Geometry.Vector3d projectDirection)
    {
      Teigha.Geometry.Vector3d v;
      // Along the direction onto the plane through the origin: this - d * (this.n) / (d.n).
      double t = (m_x * planeNormal.m_x + m_y * planeNormal.m_y + m_z * planeNormal.m_z) /
        (projectDirection.m_x * planeNormal.m_x + projectDirection.m_y * planeNormal.m_y + projectDirection.m_z * planeNormal.m_z);
      v.m_x = m_x - projectDirection.m_x * t;
      v.m_y = m_y - projectDirection.m_y * t;
      v.m_z = m_z - projectDirection.m_z * t;
      return v;
    }
    public Vector3d Subtract(Teigha.Geometry.Vector3d v)
    {
      Teigha.Geometry.Vector3d vector;
      vector.m_x = m_x - v.m_x;
      vector.m_y = m_y - v.m_y;
      vector.m_z = m_z - v.m_z;
      return vector;
    }
    public double[] ToArray()
    {
      // A new array is built on every call, so changing it does not affect the vector.
      double[] destinationArray = new double[3];
      destinationArray[0] = this.m_x;
      destinationArray[1] = this.m_y;
      destinationArray[2] = this.m_z;
      return destinationArray;
    }
    /// <summary>
    /// Each component is formatted on its own with the same format and provider, then joined, so
    /// (1,2.5,0) with the invariant culture gives "(1,2.5,0)".
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      object[] objArgs = new object[3];
      double dval;
      dval = m_x;
      objArgs[0] = dval.ToString(format, provider);
      dval = m_y;
      objArgs[1] = dval.ToString(format, provider);
      dval = m_z;
      objArgs[2] = dval.ToString(format, provider);
      return string.Format("({0},{1},{2})", objArgs);
    }
    public string ToString(IFormatProvider provider)
    {
      return ToString(null, provider);
    }
    public override string ToString()
    {
      // A null format and provider mean general formatting with the current culture.
      return ToString(null, null);
    }
    /// <summary>
    /// The IndexerName makes the indexer appear as Coordinate to other .NET languages. It is
    /// read-only: 0, 1 and 2 map to x, y and z, and any other index throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Coordinate")]
    public double this[int index]
    {
      get
      {
        switch (index)
        {
          case 0:
            return m_x;
          case 1:
            return m_y;
          case 2:
            return m_z;
        }
        throw new ArgumentOutOfRangeException("index");
      }
    }
    /// <summary>
    /// The sum of squares without a square root, so (1,2,2) gives 9.
    /// </summary>
    public double LengthSqrd
    {
      get
      {
        double dval1, dval2, dval3;
        dval2 = this.m_y;
        dval3 = this.m_x;
        dval1 = this.m_z;
        return ((dval3 * dval3) + (dval2 * dval2)) + (dval1 * dval1);
      }
    }
    public double X
    {
      get
      {
        return this.m_x;
      }
    }
    /// <summary>
    /// Each read builds a fresh unit vector, and YAxis and ZAxis work the same way.
    /// </summary>
    public static Teigha.Geometry.Vector3d XAxis
    {
      get
      {
        Teigha.Geometry.Vector3d v;

        v.m_x = 1.0;
        v.m_y = 0.0;
        v.m_z = 0.0;
        return v;
      }
    }
    public double Y
    {
      get
      {
        return this.m_y;
      }
    }
    public static Teigha.Geometry.Vector3d YAxis
    {
      get
      {
        Teigha.Geometry.Vector3d v;
        v.m_x = 0.0;
        v.m_y = 1.0;
        v.m_z = 0.0;
        return v;
      }
    }
    public double Z
    {
      get
      {
        return this.m_z;
      }
    }
    public static Teigha.Geometry.Vector3d ZAxis
    {
      get
      {
        Teigha.Geometry.Vector3d v;

        v.m_x = 0.0;
        v.m_y = 0.0;
        v.m_z = 1.0;
        return v;
      }
    }
  }
}
