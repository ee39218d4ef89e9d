/*
 * Value type holding a spline's fit data: degree, fit points, fit tolerance, optional start and
 * end tangents, and knot parameterization. Only code in this assembly can set the fields, and
 * outside code reads them through getters. Equality is tolerance based: scalar settings must match
 * almost exactly, then tangents and fit points are compared within tolerances.
 */
using Teigha.Core;
using Teigha.Geometry;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public struct FitData
    {
        internal int degree;
        internal Vector3d endTangent;
        internal Point3dCollection fitPoints;
        internal double fitTolerance;
        internal Vector3d startTangent;
        internal bool tangentsExist;
        internal KnotParameterizationEnum knotParam;
        /// <summary>
        /// A default FitData has null fitPoints; init gives it an empty collection.
        /// </summary>
        internal void init()
        {
            fitPoints = new Point3dCollection();
        }

        public Point3dCollection GetFitPoints()
        {
            return fitPoints;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(FitData other, Tolerance tolerance)
        {
            // Checks stop at the first mismatch and return false. Degree and the tangent flag must
            // match exactly, and fit tolerances must differ by less than 1e-15. Tangents must
            // match within the caller's tolerance, and fit points are compared with this
            // instance's fitTolerance used for both tolerance values. Example: 0.001 against 0.001
            // passes, while 0.001 against 0.0011 differs by 1e-4 and fails.
            if (degree == other.degree)
            {
                double ddt;
                if (tangentsExist == other.tangentsExist)
                {
                    ddt = fitTolerance - other.fitTolerance;
                    if (ddt < 1e-15 && ddt > -1e-15)
                    {
                        // Tangents are compared even when tangentsExist is false on both sides.
                        if (startTangent.IsEqualTo(other.startTangent, tolerance))
                        {
                            if (endTangent.IsEqualTo(other.endTangent, tolerance))
                            {
                                // The caller's tolerance plays no part in the fit point
                                // comparison; only fitTolerance does.
                                double tol = fitTolerance;
                                Tolerance tolerance2 = new Tolerance(tol, tol);

                                if (Point3dCollection.IsEqualTo(fitPoints, other.fitPoints, tolerance2))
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
        public bool IsEqualTo(FitData other)
        {
            // Tolerance.Global is used here for the tangent comparison.
            Tolerance tolerance = Tolerance.Global;
            return IsEqualTo(other, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FitData a, FitData b)
        {
            Tolerance tolerance = Tolerance.Global;
            return a.IsEqualTo(b, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FitData a, FitData b)
        {
            Tolerance tolerance;
            tolerance = Tolerance.Global;
            return !a.IsEqualTo(b, tolerance);
        }
        /// <summary>
        /// Returns the degree of the curve as it was in the construction of the Spline.
        /// </summary>
        public int Degree
        {
            get
            {
                return degree;
            }
        }

        /// <summary>
        /// Returns the tangent vector at the end of the spline.
        /// </summary>
        public Vector3d  EndTangent
        {
            get
            {
                return endTangent;
            }
        }

        /// <summary>
        /// Returns the fit tolerance.
        /// </summary>
        public double FitTolerance
        {
            get
            {
                return fitTolerance;
            }
        }

        /// <summary>
        /// Returns the tangent vector at the start of the spline.
        /// </summary>
        public Vector3d  StartTangent
        {
            get
            {
                return startTangent;
            }
        }

        /// <summary>
        /// Indicates whether the first and end tangents of the B-spline curve are set.
        /// </summary>
        public bool TangentsExist
        {[return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return tangentsExist;
            }
        }

        /// <summary>
        /// Returns the knot parameterization of the Spline.
        /// </summary>
        public KnotParameterizationEnum KnotParam
        {
            get
            {
                return knotParam;
            }
        }
    }
}
