/*
 * Holds a RevolveOptions value built at construction and exposes three of its settings as
 * read-only properties. The value comes either from the caller's options or from the default
 * constructor. ToRevolveOptions returns a newly constructed RevolveOptions built from the stored
 * one. Nothing after the constructors assigns m_value.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
	public class RevolveOptionsBuilder
	{
        private RevolveOptions m_value;

		public RevolveOptionsBuilder(RevolveOptions value)
		{
            m_value = new RevolveOptions(value);
		}

		public RevolveOptionsBuilder()
		{
            m_value = new RevolveOptions();
        }

		public RevolveOptions ToRevolveOptions()
		{
            return new RevolveOptions(m_value);
        }

		public bool CloseToAxis
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.CloseToAxis;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftAngle
        {
            // Both angle getters pass the stored values through unchanged; this class does no
            // conversion or range check.
            get
            {
                double result = m_value.DraftAngle;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double TwistAngle
        {
            get
            {
                double result = m_value.TwistAngle;
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
