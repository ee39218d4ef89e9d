/*
 * Wraps a native multileader as an Entity. It passes the native pointer and ownership flag to the
 * base and exposes that pointer in typed form to other wrapper code.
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
  /// <remarks>.NET wrapper for OdDbMLeader</remarks>
  [Wrapper("AcDbMLeader")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<MLeader>))]
  public class MLeader : Entity
  {
    internal unsafe OdDbMLeader* GetImpObj2()
    {
      // Pins the field, reads the stored pointer and casts it unchecked; KeepAlive holds the
      // wrapper reachable meanwhile.
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdDbMLeader*)*ptr;
      }
    }
    protected internal MLeader(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
