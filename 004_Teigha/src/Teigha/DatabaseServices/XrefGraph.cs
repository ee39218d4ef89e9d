/*
 * Graph subclass for the native xref graph. Its GetImpObj hides Graph's and reinterprets the same
 * held pointer as the xref graph type.
 */
namespace Teigha.DatabaseServices;

#region Referenced Assemblies

using System;
#endregion

using Teigha.Runtime;
using System.Runtime.CompilerServices;

[Wrapper("OdDbXrefGraph")]
public class XrefGraph : Graph
{
  internal unsafe OdDbXrefGraph* GetImpObj()
  {
    var result = (OdDbXrefGraph*)this.UnmanagedObject.ToPointer();
    GC.KeepAlive(this);
    return result;
  }
  internal unsafe OdDbXrefGraph* GetImpObj2()
  {
    return GetImpObj();
  }
  /// <summary>
  /// Forwards the pointer and the autoDelete flag to Graph's constructor.
  /// </summary>
  internal XrefGraph(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
}
