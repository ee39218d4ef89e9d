/*
 * Holds one hatch boundary loop in one of two forms: a polyline of bulge vertices, or a collection
 * of 2D curves. The loop-type bit with value 2 picks the form. The public constructor creates an
 * empty container for only that form and leaves the other null, and IsPolyline tests the same bit.
 * The internal constructors fill one form from native arrays.
 */
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    public sealed class HatchLoop
    {
        // Fields

        private Curve2dCollection m_curves;

        private HatchLoopTypes m_loopType;

        private BulgeVertexCollection m_polyline;


        // Methods

        public HatchLoop(HatchLoopTypes loopType)
        {
            this.m_loopType = loopType;
            // Example: a loop type with int value 2 or 3 has the bit set, so it gets a polyline
            // and Curves stays null. A value of 1 gets curves, and Polyline stays null.
            if ((((int)loopType) & 2) != 0)
            {
                this.m_polyline = new BulgeVertexCollection();
            }
            else
            {
                this.m_curves = new Curve2dCollection();
            }
        }


        internal unsafe HatchLoop(int loopType, NativeCurve2dArray* edgePtrs)
        {
            this.m_loopType = (HatchLoopTypes)loopType;
            this.m_curves = new Curve2dCollection(edgePtrs);
        }

        internal unsafe HatchLoop(int loopType, NativePoint2dArray* verts, NativeDoubleArray* bulges)
        {
            this.m_polyline = new BulgeVertexCollection(verts, bulges);
            this.m_loopType = (HatchLoopTypes)loopType;
        }


        // Properties

        public Curve2dCollection Curves
        {
            get
            {
                return this.m_curves;
            }
        }

        public bool IsPolyline
        {
            get
            {
                return ((((int)this.m_loopType) & 2) != 0);
            }
        }

        public HatchLoopTypes LoopType
        {
            get
            {
                return this.m_loopType;
            }
        }

        public BulgeVertexCollection Polyline
        {
            get
            {
                return this.m_polyline;
            }
        }
    }
}
