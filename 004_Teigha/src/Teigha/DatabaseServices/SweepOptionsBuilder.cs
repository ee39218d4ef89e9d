/*
 * Holds a SweepOptions value fixed at construction and exposes its settings as read-only
 * properties. These cover alignment, draft, scale and twist values, the base point, and the path
 * and sweep-entity transforms. Callers read single settings through the getters, or take a whole
 * options object with ToSweepOptions, which builds a new SweepOptions from the stored one on each
 * call. Each getter reads its field into a local and calls GC.KeepAlive(this) before returning it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
	public class SweepOptionsBuilder
	{
        /// <summary>
        /// Assigned once in a constructor and written by no other member, so all getters report the
        /// same options for the builder's lifetime.
        /// </summary>
        private SweepOptions m_value;

		public SweepOptionsBuilder(SweepOptions value)
		{
            // Stores a SweepOptions constructed from value instead of keeping the caller's
            // reference itself.
            m_value = new SweepOptions(value);
		}

		public SweepOptionsBuilder()
		{
            m_value = new SweepOptions();
        }

		public SweepOptions ToSweepOptions()
		{
            return new SweepOptions(m_value);
        }

		public SweepOptionsAlignOption Align
        {
            // The alignment settings, Align, AlignAngle, AlignStart and Bank, are each returned as
            // stored, and this class does not check them against one another.
            get
            {
                SweepOptionsAlignOption result = m_value.Align;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double AlignAngle
        {
            get
            {
                double result = m_value.AlignAngle;
                GC.KeepAlive(this);
                return result;
            }
        }

		public bool AlignStart
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.AlignStart;
                GC.KeepAlive(this);
                return result;
            }
        }

		public bool Bank
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.Bank;
                GC.KeepAlive(this);
                return result;
            }
        }

		public bool CheckIntersections
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = m_value.CheckIntersections;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double DraftAngle
        {
            get
            {
                double result = m_value.DraftAngle;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double EndDraftDist
        {
            get
            {
                double result = m_value.EndDraftDist;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double ScaleFactor
        {
            get
            {
                double result = m_value.ScaleFactor;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double StartDraftDist
        {
            get
            {
                double result = m_value.StartDraftDist;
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

        public Point3d BasePoint
        {
            // The base point and both transforms come straight from m_value; the getters neither
            // transform nor validate them.
            get
            {
                Point3d result = m_value.BasePoint;
                GC.KeepAlive(this);
                return result;
            }
        }

        public Matrix3d PathEntityTransform
        {
            // The path and sweep-entity matrices are read separately and are never combined here,
            // so a caller that needs both must read each property.
            get
            {
                Matrix3d result = m_value.PathEntityTransform;
                GC.KeepAlive(this);
                return result;
            }
        }

        public Matrix3d SweepEntityTransform
        {
            get
            {
                Matrix3d result = m_value.SweepEntityTransform;
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
