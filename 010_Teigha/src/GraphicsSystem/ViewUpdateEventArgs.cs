/*
 * Event arguments that carry no data beyond EventArgs itself.
 */
using System;

namespace Teigha.GraphicsSystem
{
    public sealed class ViewUpdateEventArgs : EventArgs
    {
        public ViewUpdateEventArgs()
        {
        }
    }
}
