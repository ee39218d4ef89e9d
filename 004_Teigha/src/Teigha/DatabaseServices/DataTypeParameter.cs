/*
 * Pairs a DataType with a UnitType and gives the pair value equality over both fields; the setters
 * accept only the value already held.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("OdDb::DataType")]
    public struct DataTypeParameter {
        private DataType m_DataType;
        private UnitType m_UnitType;
        public DataTypeParameter(DataType dataType, UnitType unitType) {
            m_DataType = dataType;
            m_UnitType = unitType;
        }

        static public bool operator ==(DataTypeParameter t1, DataTypeParameter t2) {
            if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
                return true;
            else
                return false;
        }

        static public bool operator !=(DataTypeParameter t1, DataTypeParameter t2) {
            if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
                return false;
            else
                return true;
        }

        public override bool Equals(object other) {
            // A boxed null or any other type returns false before the unboxing cast is reached.
            if (!(other is DataTypeParameter))
                return false;
            DataTypeParameter dtp = (DataTypeParameter)other;
            if (m_UnitType == dtp.m_UnitType && m_DataType == dtp.m_DataType)
                return true;
            return false;
        }

        public override int GetHashCode() {
            // Multiplies the two enum values, so a DataType of 2 with a UnitType of 3 hashes to 6,
            // and a zero in either gives 0. Equal pairs always hash alike.
            return ((int) m_DataType)*((int) m_UnitType);
        }

        public DataType DataType {
            get {
                return m_DataType;
            }
            // Assigning the current value does nothing, and any other value throws
            // Teigha.Runtime.Exception, so a change needs a new DataTypeParameter.
            set {
                if (value != m_DataType)
                    throw new Teigha.Runtime.Exception();
            }
        }

        public UnitType UnitType {
            get {
                return m_UnitType;
            }
            // Same rule as DataType: only the current value is accepted.
            set {
                if (value != m_UnitType)
                    throw new Teigha.Runtime.Exception();
            }
        }
    }
}
