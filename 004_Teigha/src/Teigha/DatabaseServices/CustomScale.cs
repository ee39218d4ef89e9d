/*
 * Value type holding a numerator and a denominator whose equality is judged within a tolerance
 * rather than exactly: Equals, IsEqualTo and both operators all end in the two-argument IsEqualTo,
 * using the global tolerance unless one is given.
 */
using System;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public struct CustomScale
  {
    internal double m_denominator;
    internal double m_numerator;

    public CustomScale(double numerator, double denominator)
    {
      this.m_numerator = numerator;
      this.m_denominator = denominator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Anything that is not a boxed CustomScale, including null, is never equal.
      if (!(obj is CustomScale))
      {
        return false;
      }
      CustomScale scale1 = (CustomScale)obj;
      return this.IsEqualTo(scale1, Geometry.Tolerance.Global);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(CustomScale a, Geometry.Tolerance tolerance)
    {
      // Treats each pair as a 2D point and compares the distance between them with the
      // equal-vector tolerance: for (1,2) against (1,2.1) the distance is 0.1, so they count as
      // equal only if that tolerance is greater than 0.1.
      double num2 = this.m_numerator - a.m_numerator;
      double num1 = this.m_denominator - a.m_denominator;
      bool flag1 = false;
      if (Math.Sqrt(num1 * num1 + num2 * num2) >= tolerance.m_equalVector)
      {
        flag1 = false;
      }
      else
      {
        flag1 = true;
      }
      return flag1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(CustomScale a)
    {
      return IsEqualTo(a, Geometry.Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(CustomScale a, CustomScale b)
    {
      return a.IsEqualTo(b, Geometry.Tolerance.Global);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(CustomScale a, CustomScale b)
    {
      return !a.IsEqualTo(b, Geometry.Tolerance.Global);
    }

    public string ToString(IFormatProvider provider)
    {
      return String.Format(provider, "({0},{1})", m_numerator, m_denominator);
    }

    public override string ToString()
    {
      // A null provider makes String.Format use the current culture, so the digits inside each
      // number may be formatted differently from the fixed comma between them.
      return ToString(null);
    }

    public double Denominator
    {
      get { return m_denominator; }
    }

    public double Numerator
    {
      get { return m_numerator; }
    }
  }
}
