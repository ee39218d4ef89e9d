/*
 * Derives a read-only FieldOfView from LensLength via GlobalFunctions.LensLengthToFieldOfView,
 * keeping this object reachable until the conversion has read it.
 */
using System;

namespace Teigha.EditorInput
{
    public partial class Camera : Teigha.DatabaseServices.Entity
    {
        internal Camera(IntPtr ptr, bool autoDelete)
            : base(ptr, autoDelete)
        {
        }

        public double FieldOfView
        {
            get
            {
                double fieldOfView = GlobalFunctions.LensLengthToFieldOfView(LensLength);
                GC.KeepAlive(this);
                return fieldOfView;
            }
        }
    }
}
