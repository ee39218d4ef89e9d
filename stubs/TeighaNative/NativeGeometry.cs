// Stand-in for the native drawing library: the knot vector (OdGeKnotVector) and curve pointer arrays
// that the geometry wrappers call, kept in OdArray storage.
using System;

namespace Teigha.Geometry
{
  public sealed unsafe partial class KnotCollection
  {
    internal static int OdGeKnotVector_size(OdGeKnotVector* v) => OdArray.Size(v);
    internal static double* OdGeKnotVector_at(OdGeKnotVector* v, int index) => OdArray.At<double>(v, index);
    internal static int OdGeKnotVector_append(OdGeKnotVector* v, double knot) => OdArray.Append(v, knot);
    internal static void OdGeKnotVector_setSize(OdGeKnotVector* v, int size) => OdArray.SetSize(v, size);
    internal static void OdGeKnotVector_removeAt(OdGeKnotVector* v, int index) => OdArray.RemoveAt<double>(v, index);

    internal static void OdGeKnotVector_insertAt(OdGeKnotVector* v, int index, double knot, int multiplicity)
    {
      for (int i = 0; i < multiplicity; i++)
        OdArray.InsertAt(v, index, knot);
    }

    internal static bool OdGeKnotVector_contains(OdGeKnotVector* v, double knot)
    {
      for (int i = 0; i < OdArray.Size(v); i++)
        if (Math.Abs(*OdArray.At<double>(v, i) - knot) <= Tolerance.Global.EqualPoint)
          return true;
      return false;
    }

    internal static bool OdGeKnotVector_isOn(OdGeKnotVector* v, double knot)
    {
      int n = OdArray.Size(v);
      return n > 0 && knot >= *OdArray.At<double>(v, 0) && knot <= *OdArray.At<double>(v, n - 1);
    }

    internal static int OdGeKnotVector_multiplicityAt(OdGeKnotVector* v, int index)
    {
      int count = 0;
      for (int i = 0; i < OdArray.Size(v); i++)
        if (*OdArray.At<double>(v, i) == *OdArray.At<double>(v, index))
          count++;
      return count;
    }

    // Mirrors the knots within their range: k becomes first + last - k, in reverse order.
    internal static void OdGeKnotVector_reverse(OdGeKnotVector* v)
    {
      int n = OdArray.Size(v);
      if (n == 0)
        return;
      double* k = OdArray.At<double>(v, 0);
      double sum = k[0] + k[n - 1];
      for (int i = 0, j = n - 1; i <= j; i++, j--)
      {
        double a = k[i];
        k[i] = sum - k[j];
        k[j] = sum - a;
      }
    }

    // Maps the knots linearly onto [lower, upper].
    internal static void OdGeKnotVector_setKnots(OdGeKnotVector* v, double lower, double upper)
    {
      int n = OdArray.Size(v);
      if (n == 0)
        return;
      double* k = OdArray.At<double>(v, 0);
      double first = k[0], span = k[n - 1] - k[0];
      for (int i = 0; i < n; i++)
        k[i] = span == 0 ? lower : lower + (k[i] - first) * (upper - lower) / span;
    }

    // The span i of a curve of that order with knots[i] <= parameter < knots[i + 1] (the last span
    // also holds its end); its bounds go into the interval's storage, lower then upper.
    internal static int OdGeKnotVector_getInterval_Int_Double(OdGeKnotVector* v, int order, double parameter, OdGeInterval* interval)
    {
      double* k = OdArray.At<double>(v, 0);
      int span = order - 1;
      while (span < OdArray.Size(v) - order - 1 && parameter >= k[span + 1])
        span++;
      ((double*)interval)[0] = k[span];
      ((double*)interval)[1] = k[span + 1];
      return span;
    }

    static void OdRxObjImpl_KnotVector__delete_members(OdGeKnotVector* v) => OdArray.SetSize(v, 0);
    static void OdRxObjImpl_KnotVector__delete(void* v, ulong size) => OdArray.Delete(v);
  }
}

internal static unsafe class KnotVectorNative
{
  internal static double* ElementAt(OdGeKnotVector* v, int index) => OdArray.At<double>(v, index);
}

internal unsafe partial class Module1
{
  internal static OdGeCurve2d** Curve2dArrayAt(void* array, uint index) => (OdGeCurve2d**)OdArray.At<IntPtr>(array, (int)index);
  internal static void Curve3dArrayDestruct(NativeCurve3dArray* array) => OdArray.Delete(array);
  internal static void Curve2dArray_release(NativeCurve2dArray* array) => OdArray.Delete(array);
  internal static OdGeCurve3d** Curve3dArrayAt(NativeCurve3dArray* array, uint index) => (OdGeCurve3d**)OdArray.At<IntPtr>(array, (int)index);
}
