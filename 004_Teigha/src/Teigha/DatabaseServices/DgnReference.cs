/*
 * Declares the DGN and DWF underlay reference wrappers. Each passes the native object pointer and
 * its autoDelete ownership flag to the UnderlayReference constructor and adds nothing else.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbDgnReference")]
    public class DgnReference : UnderlayReference {
        protected internal DgnReference(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
        }
    }
}

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbDwfReference")]
    public class DwfReference : UnderlayReference {
        protected internal DwfReference(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
        }
    }
}
