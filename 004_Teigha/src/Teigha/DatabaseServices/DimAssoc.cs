/*
 * Wraps a native OdDbDimAssoc object. Each parameterless overload passes true as the flag of the
 * overload it calls. UpdateDimension(bool) adds false as its second argument, so UpdateDimension()
 * ends up calling UpdateDimension(true, false).
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Runtime.InteropServices;
  using Teigha;
  using Teigha.Runtime;

  [Wrapper("AcDbDimAssoc")]
  public sealed partial class DimAssoc: DBObject
  {
    internal unsafe OdDbDimAssoc *GetImpObj2()
    {
      OdDbDimAssoc* impObj = (OdDbDimAssoc*)((void*)this.UnmanagedObject);
      // Keeps this wrapper reachable until its native pointer has been read from it.
      GC.KeepAlive(this);
      return impObj;
    }

    protected internal DimAssoc(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}

    public void AddToDimensionReactor() => this.AddToDimensionReactor(true);

    public void RemoveAssociativity() => this.RemoveAssociativity(true);

    public void RemovePointRef() => this.RemovePointRef(true);

    public void UpdateDimension([MarshalAs(UnmanagedType.U1)] bool update) => this.UpdateDimension(update, false);

    public void UpdateDimension() => this.UpdateDimension(true);

    public void Post(ObjectId dimId, ObjectId dimAssocId) => this.Post(dimId, dimAssocId, true);
  }
}
