/*
 * Wraps a native data-link object as a sealed DBObject, exposing its typed native pointer
 * internally.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Geometry;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Wrapper for ACDBDataLink class
  /// </summary>
  [Wrapper("AcDbDataLink")]
  public sealed class DataLink : DBObject
  {
    /// <summary>
    /// KeepAlive stops this wrapper being finalized before the raw pointer is read.
    /// </summary>
    internal unsafe OdDbDataLink* GetImpObj2() { IntPtr pObj = UnmanagedObject; void* ret = pObj.ToPointer(); GC.KeepAlive(this); return (OdDbDataLink*)ret; }

    protected internal DataLink(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
