/*
 * Wraps a native compound object id pointer in a managed RXObject and gives it equality. Equals
 * accepts only another CompoundObjectId and leaves the actual comparison to the == operator.
 */
namespace Teigha.DatabaseServices
{

  using Teigha.Runtime;
using System.ComponentModel;
using System;

  /// <summary>
  /// Unique identifier for a compound object.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<CompoundObjectId>))]
  [Wrapper("AcDbCompoundObjectId")]
  public partial class CompoundObjectId : RXObject
  {
    /// <summary>
    /// The native pointer is read first, then the wrapper is kept reachable, so the garbage
    /// collector cannot collect it before the pointer has been taken.
    /// </summary>
    internal unsafe OdDbCompoundObjectId* GetImpObj() { var result = (OdDbCompoundObjectId*)this.UnmanagedObject.ToPointer(); GC.KeepAlive(this); return result; }
    internal unsafe OdDbCompoundObjectId* GetImpObj2() { return GetImpObj(); }

    internal CompoundObjectId(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    public override bool Equals(object obj)
    {
      CompoundObjectId other = obj as CompoundObjectId;
      // A null argument and an argument of any other type both end here and return false.
      if (other == null) {
        GC.KeepAlive(this);
        return false;
      }
      return this == other;
    }

  }
}
