/*
 * Adds an internal typed native-pointer accessor to the layer record partial class.
 */
using System;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.LayerManager;

#pragma warning disable 1591
#pragma warning disable 618

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLayerTableRecord")]
  public partial class LayerTableRecord : SymbolTableRecord
  {
    /// <summary>
    /// KeepAlive keeps this wrapper reachable until the pointer has been read, so finalization
    /// cannot interfere.
    /// </summary>
    internal unsafe OdDbLayerTableRecord* GetImpObj2() { IntPtr pObj = UnmanagedObject; void* ret = pObj.ToPointer(); GC.KeepAlive(this); return (OdDbLayerTableRecord*)ret; }
  }
}
