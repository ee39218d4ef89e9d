/*
 * Event data for GsToBeUnloaded holding the firing GsModule; the setter accepts only the same
 * reference and throws otherwise, so Module stays fixed.
 */
using System;

namespace Teigha.GraphicsSystem
{
    public sealed class ModuleEventArgs : EventArgs
    {
        private GsModule m_module;

        internal ModuleEventArgs(GsModule m)
        {
            m_module = m;
        }

        public GsModule Module
        {
            get
            {
                return m_module;
            }
            set
            {
                // Casting to object forces a reference comparison.
                if ((object)value != (object)m_module)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }
    }
}
