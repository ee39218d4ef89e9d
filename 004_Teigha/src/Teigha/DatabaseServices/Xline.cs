/*
 * Curve wrapper that adds a SecondPoint property, computed from BasePoint and UnitDir rather than
 * stored.
 */
namespace Teigha.DatabaseServices
{
    using System;
    using System.ComponentModel;
    using Teigha.Runtime;
    using Teigha.ComponentModel;
    using Teigha.Geometry;
    using GraphicsInterfaceType = Teigha.GraphicsInterface.DrawableType;

    [Wrapper("AcDbXline")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Xline>))]
    public partial class Xline : Curve
    {
        internal unsafe OdDbXline* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbXline*)pObject;
        }

        protected internal Xline(IntPtr unmanagedObjPtr, bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }


        #region AcDbXline

        // Non virtual methods

        public Point3d SecondPoint
        {
            [Category("Geometry")]
            get
            {
                // The point one direction vector past the base: with BasePoint (1,2,0) and UnitDir
                // (0,1,0) this gives (1,3,0).
                Point3d pt3d1 = this.BasePoint + this.UnitDir;
                GC.KeepAlive(this);
                return pt3d1;
            }
            set
            {
                Point3d basePoint = this.BasePoint;
                // Only the direction changes and the base point stays where it is; the offset from
                // the base to the new point becomes UnitDir, so setting (4,6,0) on base (1,2,0)
                // passes (3,4,0).
                Vector3d unitDir = value - basePoint;
                this.UnitDir = unitDir;
                GC.KeepAlive(this);
            }
        }

        // End of AcDbXline

        #endregion

    }
}
