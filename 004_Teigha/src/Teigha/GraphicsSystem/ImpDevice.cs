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
        /// Only the setter is overridden; the getter stays with Device, and assignment forwards to
        /// SetLogicalPalette.
        /// </summary>
        public override Color[] LogicalPalette
        {
            set
            {
                SetLogicalPalette(value);
            }
        }
    }
}
