/*
 * Exposes a native data link manager object to managed code as a sealed RXObject wrapper, and
 * hands its raw native pointer to other internal code through GetImpObj.
 */
using System;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDataLinkManager")]
  public sealed class DataLinkManager : RXObject
  {
    internal unsafe OdDbDataLinkManager* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      void* ret = p.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read from UnmanagedObject.
      GC.KeepAlive(this);
      return (OdDbDataLinkManager*)ret;
    }

    internal unsafe OdDbDataLinkManager* GetImpObj2()
    {
      return GetImpObj();
    }
    internal DataLinkManager(IntPtr unmanagedObjPtr, bool autoDelete) 
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}

#pragma warning restore 1591
