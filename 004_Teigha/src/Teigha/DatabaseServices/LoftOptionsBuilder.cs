/*
 * Holds a LoftOptions value and exposes its settings as read-only properties. Each constructor
 * stores a new LoftOptions, built either from a value the caller passes or from the default
 * constructor. ToLoftOptions hands back another newly constructed LoftOptions. Only the
 * constructors assign m_value, so every getter and ToLoftOptions read the options that were fixed
 * at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
	public class LoftOptionsBuilder
	{
        /// <summary>
        /// Written only by the two constructors; the getters and ToLoftOptions read it and never
        /// replace it.
        /// </summary>
        private LoftOptions m_value;

		public LoftOptionsBuilder(LoftOptions value)
		{
            // Stores a LoftOptions constructed from value instead of keeping the caller's
            // reference itself.
            m_value = new LoftOptions(value);
		}

		public LoftOptionsBuilder()
		{
            m_value = new LoftOptions();
        }

		public LoftOptions ToLoftOptions()
		{
            // Each call constructs a fresh LoftOptions from m_value rather than returning the
            // stored field.
            return new LoftOptions(m_value);
        }

        public LoftOptionsNormalOption NormalOption
        {
            get
            {
                LoftOptionsNormalOption result = m_value.NormalOption;
                // Every getter in this class keeps the builder reachable with GC.KeepAlive until
                // its field has been read into the local result.
                GC.KeepAlive(this);
                return result;
            }
        }

		public bool AlignDirection
        {
            // Marshals the returned bool as a one-byte value for interop callers, and the other
            // bool getters carry the same attribute; managed callers see an ordinary bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.AlignDirection;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool ArcLengthParam
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.ArcLengthParam;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool Closed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.Closed;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool NoTwist
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.NoTwist;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool Ruled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.Ruled;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool Simplify
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.Simplify;
                GC.KeepAlive(this);
                return result;
            }
        }

        public bool VirtualGuide
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.VirtualGuide;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftEnd
        {
            // The four draft getters return the stored doubles as they are, with no range check or
            // conversion in this class.
            get
            {
                double result = m_value.DraftEnd;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftStart
        {
            get
            {
                double result = m_value.DraftStart;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftStartMag
        {
            get
            {
                double result = m_value.DraftStartMag;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftEndMag
        {
            get
            {
                double result = m_value.DraftEndMag;
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
