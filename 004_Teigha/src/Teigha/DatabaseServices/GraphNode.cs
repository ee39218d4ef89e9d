/*
 * Wraps native graph nodes and their xref specialisation. Each class casts the same held IntPtr to
 * its own native type; XrefGraphNode's GetImpObj hides the base one, so the pointer type a caller
 * gets depends on the static type it calls through.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbGraphNode")]
  public partial class GraphNode : DisposableWrapper
  {
    internal unsafe OdDbGraphNode* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbGraphNode*)(ptr);
      }
    }

    internal unsafe OdDbGraphNode* GetImpObj2()
    {
      return GetImpObj();
    }
  }

  [Wrapper("OdDbXrefGraphNode")]
  public class XrefGraphNode : GraphNode
  {
    internal unsafe OdDbXrefGraphNode* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbXrefGraphNode*)(ptr);
      }
    }

    internal unsafe OdDbXrefGraphNode* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Internal, so only this assembly can create xref nodes.
    /// </summary>
    internal XrefGraphNode(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
