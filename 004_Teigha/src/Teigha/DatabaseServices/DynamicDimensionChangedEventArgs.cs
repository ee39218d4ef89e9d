/*
 * Immutable carrier that pairs an integer index with a double value. Both are set once in the
 * constructor and exposed only through read-only properties.
 */
using System;
namespace Teigha.DatabaseServices
{
    public sealed class DynamicDimensionChangedEventArgs
    {
        private int m_iIndex;

        private double m_dValue;

        public DynamicDimensionChangedEventArgs(int index, double value)
        {
            this.m_iIndex = index;
            this.m_dValue = value;
        }

        public int Index
        {
            get
            {
                return this.m_iIndex;
            }
        }

        public double Value
        {
            get
            {
                return this.m_dValue;
            }
        }
    }
}
