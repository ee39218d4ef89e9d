/*
 * Value type holding a spline's NURBS definition: degree, control points, knots, weights, two
 * tolerances, and the closed, periodic and rational flags. Only code in this assembly can set the
 * fields, and outside code reads them through getters. Equality checks flags and tolerances first,
 * then control points, knots and weights.
 */
using Teigha.Core;
using Teigha.Geometry;
using System.Runtime.InteropServices;
using Teigha.Runtime;


namespace Teigha.DatabaseServices
{
    public struct NurbsData
    {
        internal bool closed;
        internal Point3dCollection controlPoints;
        internal double controlPtTol;
        internal int degree;
        internal DoubleCollection knots;
        internal double knotTol;
        internal bool periodic;
        internal bool rational;
        internal DoubleCollection weights;

        /// <summary>
        /// Only the control points get a collection; knots and weights stay null after init.
        /// </summary>
        internal void init()
        {
            controlPoints = new Point3dCollection();
        }

        public Point3dCollection GetControlPoints()
        {
            return controlPoints;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public DoubleCollection GetKnots()
        {
            return knots;
        }

        public DoubleCollection GetWeights()
        {
            return weights;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(NurbsData other, Tolerance tolerance)
        {
            // Degree and any flag mismatch reject at once. Each tolerance pair must then differ by
            // less than 1e-15. After that, control points are compared with this instance's
            // controlPtTol, knots with knotTol, and weights with a fixed 1e-15. Example:
            // controlPtTol 1e-10 against 1e-10 differs by 0 and passes, while 1e-10 against 2e-10
            // differs by 1e-10 and fails.
            if (degree == other.degree
                && rational == other.rational
                && closed == other.closed
                && periodic == other.periodic)
            {
                double cpDt, knDt;
                double ctPt = controlPtTol;
                cpDt = ctPt - other.controlPtTol;
                // This is the same open-interval test that fuzzyZeroHighPrec performs.
                if (cpDt < 1e-15 && cpDt > -1e-15)
                {
                    knDt = knotTol - other.knotTol;
                    if (knDt < 1e-15 && knDt > -1e-15)
                    {
                        Tolerance tolerance1 = new Tolerance(ctPt, ctPt);

                        if (Point3dCollection.IsEqualTo(controlPoints, other.controlPoints, tolerance1))
                        {
                            double knTol = knotTol;

                            if (DoubleCollection.IsEqualTo(knots, other.knots, knTol))
                            {
                                if (DoubleCollection.IsEqualTo(weights, other.weights, 1e-15))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(NurbsData other)
        {
            // The full overload never reads its tolerance argument, so this overload and both
            // operators give the same result whatever Tolerance.Global holds.
            Tolerance tolerance = Tolerance.Global;
            return IsEqualTo(other, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(NurbsData a, NurbsData b)
        {
            Tolerance tolerance = Tolerance.Global;
            return a.IsEqualTo(b, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(NurbsData a, NurbsData b)
        {
            Tolerance tolerance;
            tolerance = Tolerance.Global;
            return !a.IsEqualTo(b, tolerance);
        }

        /// <summary>
        /// Returns true only for values strictly between -1e-15 and 1e-15; exactly 1e-15 gives
        /// false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool fuzzyZeroHighPrec(double num)
        {
            if (num < 1e-15 && num > -1e-15)
            {
                return true;
            }
            return false;
        }

        public bool Closed
        {[return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return closed;
            }
        }

        public double ControlPointTolerance
        {
            get
            {
                return controlPtTol;
            }
        }

        public int Degree
        {
            get
            {
                return degree;
            }
        }

        public double KnotTolerance
        {
            get
            {
                return knotTol;
            }
        }

        public bool Periodic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return periodic;
            }
        }

        public bool Rational
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return rational;
            }
        }
    }
}
