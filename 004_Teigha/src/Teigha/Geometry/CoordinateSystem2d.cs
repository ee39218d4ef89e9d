/*
 * A 2D frame built from an origin point and two axis vectors, stored as passed to the constructor
 * with no normalization or perpendicularity check. Callers outside the assembly can only read the
 * three parts. Equals, both operators and the one-argument IsEqualTo read Tolerance.Global at call
 * time, so the same pair can compare differently after that global changes. Text output writes the
 * parts in origin, x-axis, y-axis order.
 */
using System;
using System.Runtime.InteropServices;


namespace Teigha.Geometry
{
    public struct CoordinateSystem2d : IFormattable
    {
        internal Point2d origin;
        internal Vector2d xaxis;
        internal Vector2d yaxis;

        /// <summary>
        /// Stores the three parts as given, so axes need not be unit length or at right angles.
        /// </summary>
        public CoordinateSystem2d(Point2d o, Vector2d x, Vector2d y)
        {
            origin = o;
            xaxis = x;
            yaxis = y;
        }

        public Point2d Origin
        {
            get
            {
                return origin;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // True only when obj is a boxed CoordinateSystem2d that matches within
            // Tolerance.Global. Any other type, or null, gives false.
            return ((((obj is CoordinateSystem2d) &&
                      this.IsEqualTo((CoordinateSystem2d)obj, Tolerance.Global))
                     ? 1
                     : 0) != 0);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d a, Tolerance tolerance)
        {
            // Short-circuits: the y-axis is compared only after the origin and x-axis both match,
            // and each part uses the same tolerance.
            if (a.origin.IsEqualTo(origin, tolerance) && a.xaxis.IsEqualTo(xaxis, tolerance))
                return a.yaxis.IsEqualTo(yaxis, tolerance);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d a)
        {
            return IsEqualTo(a, Tolerance.Global);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CoordinateSystem2d a, CoordinateSystem2d b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CoordinateSystem2d a, CoordinateSystem2d b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // Formats each part with the same format and provider, then joins the three results
            // with commas inside one pair of parentheses.
            return string.Format("({0},{1},{2})",
                new object[] { origin.ToString(format, provider),
                    xaxis.ToString(format, provider),
                    yaxis.ToString(format, provider) });
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString(null, provider);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public Vector2d Xaxis
        {
            get
            {
                return xaxis;
            }
        }

        public Vector2d Yaxis
        {
            get
            {
                return yaxis;
            }
        }
    }
}
