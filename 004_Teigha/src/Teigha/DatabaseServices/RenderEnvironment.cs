/*
 * Wraps a native render environment object and exposes its typed pointer through GetImpObj2, with
 * GC.KeepAlive keeping the wrapper reachable while the pointer is read. DoubleRangeParameter
 * carries a near and far distance pair.
 */
using System;

using Teigha.GraphicsSystem;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbRenderEnvironment")]
    public class RenderEnvironment : DBObject
    {
        internal unsafe OdDbRenderEnvironment* GetImpObj2()
        {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbRenderEnvironment*)pBuf;
        }

        protected internal RenderEnvironment(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        public struct DoubleRangeParameter
        {
            private double farDistance, nearDistance;
            /// <summary>
            /// Near comes first and far second: new DoubleRangeParameter(1.0, 50.0) gives Near 1
            /// and Far 50. No ordering between the two is checked.
            /// </summary>
            public DoubleRangeParameter(double n, double f) { farDistance = f; nearDistance = n; }

            public double Far
            {
                get { return farDistance; }
            }

            public double Near
            {
                get { return nearDistance; }
            }
        }
    }
} //namespace
