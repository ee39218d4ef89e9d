/*
 * Concrete Viewport subclass; its constructor just forwards both arguments to Viewport.
 */
using System;

namespace Teigha.GraphicsInterface
{
    internal partial class ImpViewport : Viewport
    {
        public ImpViewport(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
