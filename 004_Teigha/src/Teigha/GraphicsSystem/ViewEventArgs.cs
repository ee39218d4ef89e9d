/*
 * Event data for the view events holding one View; the setter accepts only the same reference and
 * throws otherwise, so View stays fixed.
 */
using System;

namespace Teigha.GraphicsSystem
{
    public sealed class ViewEventArgs : EventArgs
    {
        private View m_view;

        internal ViewEventArgs(View view)
        {
            m_view = view;
        }

        public View View
        {
            get
            {
                return m_view;
            }
            set
            {
                // Casting to object forces a reference comparison.
                if ((object)value != (object)m_view)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }
    }
}
