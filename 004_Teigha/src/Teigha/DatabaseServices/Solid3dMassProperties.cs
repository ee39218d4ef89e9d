using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Contains the mass properties of a solid object.
    /// </summary>
    public struct Solid3dMassProperties
    {
        internal Point3d centroid;
        internal Extents3d extents;
        internal Vector3d momInertia;
        /// <summary>
        /// Null on a default instance, so the PrincipalAxes indexer throws until the mass
        /// properties have been filled in.
        /// </summary>
        internal Vector3d[] PrinAxes;
        internal Vector3d prinMoments;
        internal Vector3d prodInertia;
        internal Vector3d radiiGyration;
        internal double volume;

        /// <summary>
        /// The argument is ignored; this constructor exists to run extents.init() on an otherwise
        /// zeroed struct, which the parameterless default cannot do.
        /// </summary>
        public Solid3dMassProperties(int dummy) : this()
        {
            extents.init();
        }

        /// <summary>
        /// Returns the Volume of the solid object.
        /// </summary>
        public double Volume
        {
            get
            {
                return volume;
            }
        }

        /// <summary>
        /// Returns the Centroid of the solid object.
        /// </summary>
        public Point3d Centroid
        {
            get
            {
                return centroid;
            }
        }

        /// <summary>
        /// Returns the Moments of Inertia of the solid object.
        /// </summary>
        public Vector3d MomentsOfIntertia
        {
            get
            {
                return momInertia;
            }
        }

        /// <summary>
        /// Returns the Product of Inertia of the solid object.
        /// Products of inertia are the x, y, and z quantities respectively.
        /// </summary>
        public Vector3d ProductsOfIntertia
        {
            get
            {
                return prodInertia;
            }
        }

        /// <summary>
        /// Returns the Principal Moments of the solid object.
        /// </summary>
        public Vector3d PrincipalMoments
        {
            get
            {
                return prinMoments;
            }
        }

        /// <summary>
        /// Returns the Radii of Gyration of the solid object.
        /// </summary>
        public Vector3d RadiiOfGyration
        {
            get
            {
                return radiiGyration;
            }
        }

        /// <summary>
        /// Returns the Extents of the solid object.
        /// </summary>
        public Extents3d Extents
        {
            get
            {
                return extents;
            }
        }

        /// <summary>
        /// Returns the Principal Axes of the solid object.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("PrincipalAxes")]
        public Vector3d this[int index]
        {
            get
            {
                // Out-of-range indexes throw IndexOutOfRangeException; there is no bounds check of
                // its own.
                return PrinAxes[index];
            }
        }
    }
}
