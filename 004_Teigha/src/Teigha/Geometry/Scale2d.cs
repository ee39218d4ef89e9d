/*
 * Two-component scale value tagged as a wrapper for a native scale type, with X and Y readable but
 * not settable; equality goes through IsEqualTo with the global tolerance, and the multiplication
 * helpers route to operators or PostMultiplyBy.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeScale2d")]
  public partial struct Scale2d
  {
    internal double m_x;
    internal double m_y;
 
    public Scale2d(double x, double y)
    {
      m_x = x;
      m_y = y;
    }
    public Scale2d(double[] xy)
    {
      // Reads only the first two elements: a null array throws NullReferenceException, a shorter
      // one throws IndexOutOfRangeException, and any extra elements are ignored.
      m_x = xy[0];
      m_y = xy[1];
    }
 
    #region OdGeScale2d

    //Conversions

    public double[] ToArray() 
    {
      // Returns a fresh array on each call, so editing it never changes the scale.
      double[] array = new double[2];
      array[0] = this.m_x;
      array[1] = this.m_y;
      return array;
    }


    public override string ToString()
    {
      return ToString(null);
    }
    
    public string ToString(IFormatProvider provider)
    {
      // With an invariant provider, Scale2d(2, 0.5) prints (2,0.5); a culture that uses a decimal
      // comma prints (2,0,5).
      return String.Format(provider,"({0},{1})",m_x, m_y);
    }


    //Non-virtual methods

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    public Scale2d MultiplyBy(double factor)
    {
      return this * factor;
    }

    /// <summary>
    /// IndexerName makes the indexer's compiled property name Coordinate; index 0 is X, 1 is Y, and
    /// any other index throws ArgumentOutOfRangeException.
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
        }
        throw new ArgumentOutOfRangeException("index");
      }
    }

    public double X
    {
      get { return m_x; }
    }

    public double Y
    {
      get { return m_y; }
    }


    //Predicates and Comparisons

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsEqualTo(Scale2d a)
    {
      return IsEqualTo(a, Tolerance.Global);
    }
     
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsProportional()
    {
      return IsProportional(Tolerance.Global);
    }

    public static bool operator ==(Scale2d a, Scale2d b)
    {   
      return a.IsEqualTo(b, Tolerance.Global);
    }
    
    public static bool operator !=(Scale2d a, Scale2d b)
    {
      return !(a.IsEqualTo(b, Tolerance.Global));
    }


    //Binary Operators

    public static Scale2d operator *(Scale2d a, Scale2d b)
    {
      return a.PostMultiplyBy(b);
    }

    // End OdGeScale

    #endregion

  }
}
