/*
 * Adds nothing beyond Index; its constructor hands the native pointer and the autoDelete flag
 * straight to the base class.
 */
namespace Teigha.DatabaseServices.Filters {
  using System;
  using System.Runtime.InteropServices;
  using Teigha;
  using Teigha.Runtime;

  [Wrapper("AcDbSpatialIndex")]
  public class SpatialIndex : Index
  {
    protected internal SpatialIndex(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
  }
}
