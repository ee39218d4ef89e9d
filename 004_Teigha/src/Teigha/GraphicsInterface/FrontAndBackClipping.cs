/*
 * Immutable value holding front and back clip flags and distances, set once by the constructor and
 * read through getters. Equality is tolerance-based: IsEqualTo demands identical flags and
 * distances within the equal-point tolerance, and == and != call it with Tolerance.Global.
 */
using System;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
    public struct FrontAndBackClipping
    {
        internal bool m_clipFront;
        internal bool m_clipBack;
        internal double m_front;
        internal double m_back;

        public FrontAndBackClipping(bool clipFront, bool clipBack, double front, double back)
        {
            m_clipFront = clipFront;
            m_clipBack = clipBack;
            m_front = front;
            m_back = back;
        }

        public bool ClipFront
        {
            get { return m_clipFront; }
        }

        public bool ClipBack
        {
            get { return m_clipBack; }
        }

        public double Front
        {
            get { return m_front; }
        }

        public double Back
        {
            get { return m_back; }
        }

        public bool IsEqualTo(FrontAndBackClipping other, Tolerance tolerance)
        {
            // Distances are compared even when a flag is off, so two values with clipping disabled
            // but different distances are still unequal.
            if (m_clipBack == other.m_clipBack && m_clipFront == other.m_clipFront)
            {
                double equalPoint = tolerance.m_equalPoint;
                // Strict less-than: with equalPoint 0.5, fronts 2.0 and 2.25 match, but 2.0 and
                // 2.5 differ by exactly the tolerance and do not.
                return Math.Abs(m_front - other.m_front) < equalPoint
                    && Math.Abs(m_back - other.m_back) < equalPoint;
            }
            return false;
        }

        public bool IsEqualTo(FrontAndBackClipping other)
        {
            return IsEqualTo(other, Tolerance.Global);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(FrontAndBackClipping a, FrontAndBackClipping b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        public static bool operator !=(FrontAndBackClipping a, FrontAndBackClipping b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }
    }
}
