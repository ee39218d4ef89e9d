using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Contains the area properties of a region object.
    /// </summary>
    public struct RegionAreaProperties
    {
        /// <summary>
        /// Filled internally; a default instance leaves this array null, so the PrincipalAxes
        /// indexer then throws NullReferenceException instead of IndexOutOfRangeException.
        /// </summary>
        internal Vector2d[] principalAxes;
        /// <summary>
        /// All fields are internal, so callers outside the assembly can only read them; a default
        /// struct reports zero area, perimeter and moments.
        /// </summary>
        internal double area;
        internal Point2d centroid;
        internal Extents2d extents;
        internal Vector2d momentsOfInertia;
        internal double perimeter;
        internal Vector2d principalMoments;
        internal double productOfInertia;
        internal Vector2d radiiOfGyration;

        /// <summary>
        /// Returns the Principal Axes of the region object.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("PrincipalAxes")]
        public Vector2d this[int index]
        {
            get
            {
                // No range check here: an index outside the array throws IndexOutOfRangeException,
                // and a null array throws NullReferenceException.
                return principalAxes[index];
            }
        }

        /// <summary>
        /// Returns the Area of the region object.
        /// </summary>
        [UnitType( UnitType.Area)]
        public double Area
        {
            get
            {
                return area;
            }
        }

        /// <summary>
        /// Returns the Centroid of the region object.
        /// </summary>
        public Point2d Centroid
        {
            get
            {
                return centroid;
            }
        }

        /// <summary>
        /// Returns the Extents of the region object.
        /// </summary>
        public Extents2d Extents
        {
            get
            {
                return extents;
            }
        }

        /// <summary>
        /// Returns the Moments of Inertia of the region object.
        /// </summary>
        public Vector2d MomentsOfInertia
        {
            get
            {
                return momentsOfInertia;
            }
        }

        /// <summary>
        /// Returns the Perimeter of the region object.
        /// </summary>
        [UnitType(UnitType.Distance )]
        public double Perimeter
        {
            get
            {
                return perimeter;
            }
        }

        /// <summary>
        /// Returns the Principal Moments of the region object.
        /// </summary>
        public Vector2d PrincipalMoments
        {
            get
            {
                return principalMoments;
            }
        }

        /// <summary>
        /// Returns the Product of Inertia of the region object.
        /// </summary>
        public double ProductOfInertia
        {
            get
            {
                return productOfInertia;
            }
        }

        /// <summary>
        /// Returns the Radii of gyration of the region object.
        /// </summary>
        public Vector2d RadiiOfGyration
        {
            get
            {
                return radiiOfGyration;
            }
        }
    }
}
