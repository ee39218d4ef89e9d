/*
 * Wraps a native leader as a Curve. It passes the native pointer and ownership flag to the base
 * and exposes that pointer as a typed native leader for other wrapper code.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
  /// <remarks>.NET wrapper for OdDbLeader</remarks>
  [Wrapper("AcDbLeader")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Leader>))]
  public class Leader : Curve
  {
    internal unsafe OdDbLeader* GetImpObj2()
    {
      // fixed pins the field while its stored pointer is read and cast; KeepAlive keeps this
      // wrapper reachable until then.
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdDbLeader*)*ptr;
      }
    }
    protected internal Leader(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
