/*
 * Wraps a native global render settings object and exposes its typed pointer through GetImpObj2.
 * It also defines small read-only value types used with that object: an output size and a pairing
 * of the Procedure and Destination enums.
 */
using System;

using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbRenderGlobal")]
    public class RenderGlobal : DBObject {
        internal unsafe OdDbRenderGlobal* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbRenderGlobal*)pBuf;
        }

        protected internal RenderGlobal(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete) {
        }

        public struct DimensionsParameter {
            int height, width;
            /// <summary>
            /// Width comes first in the arguments, despite the field order: new
            /// DimensionsParameter(640, 480) gives Width 640 and Height 480.
            /// </summary>
            public DimensionsParameter(int w, int h) {
                height = h;
                width = w;
            }

            public int Height {
                get {
                    return height;
                }
            }

            public int Width {
                get {
                    return width;
                }
            }
        }

        public enum Destination { Window, Viewport, }

        public enum Procedure { View, Crop, Selected, }

        public struct ProcedureAndDestinationParameter {
            Destination dest;
            Procedure proc;
            /// <summary>
            /// Procedure is the first argument and Destination the second. A default instance holds
            /// View and Window, the zero members of each enum.
            /// </summary>
            public ProcedureAndDestinationParameter(Procedure p, Destination d) {
                dest = d;
                proc = p;
            }

            public Destination Destination {
                get {
                    return this.dest;
                }
            }

            public Procedure Procedure {
                get {
                    return proc;
                }
            }
        }
    }
} //namespace
