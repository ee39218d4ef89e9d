using System;
using System.Drawing;

namespace Teigha.GraphicsSystem
{
    public partial class ImpDevice : Device
    {
        protected internal ImpDevice(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The palette is read from the native device; assignment forwards to SetLogicalPalette.
        /// </summary>
        public override Color[] LogicalPalette
        {
            get { unsafe { return Module1.OdGsDevice_logicalPalette(GetImpObj()); } }
            set
            {
                SetLogicalPalette(value);
            }
        }
    }
}
