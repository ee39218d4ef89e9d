/*
 * Managed wrapper that passes its unmanaged pointer to the Graph base. GetImpObj reads that
 * pointer back as an OdDbGraph pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbObjectIdGraph")]
  public class ObjectIdGraph : Graph
  {
    internal ObjectIdGraph(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbGraph* GetImpObj()
    {
      OdDbGraph* impObj = (OdDbGraph*)UnmanagedObject.ToPointer();
      // Keeps the wrapper reachable until the pointer has been read.
      GC.KeepAlive(this);
      return impObj;
    }

    internal unsafe OdDbGraph* GetImpObj2() { return GetImpObj(); }
  }
}
