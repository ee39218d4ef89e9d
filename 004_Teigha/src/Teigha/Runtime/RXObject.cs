using System;

namespace Teigha.Runtime
{
  [Teigha.Runtime.Wrapper("OdRxObject")]
  public unsafe abstract partial class RXObject : DisposableWrapper, System.ICloneable
  {
    /// <summary>
    /// Creates a wrapper for associated unmanaged instance object.
    /// </summary>
    /// <param name="unmanagedPointer">Unmanaged instance object to wrap.</param>
    /// <returns>Created wrapper.</returns>
    internal static RXObject Create(OdRxObject* unmanagedPointer)
    {
      return Create((IntPtr)unmanagedPointer, false);
    }

    // Utility function. Returns owner wrapper object pointer.
    internal OdRxObject* GetImpObj()
    {
      // The wrapper has to stay reachable until the native pointer has been read, so the KeepAlive
      // below must come after this read.
      IntPtr pImpObj = UnmanagedObject;
      void* imp = pImpObj.ToPointer();
      GC.KeepAlive(this);
      return (OdRxObject*)imp;
    }

    // This function always return GetImpObj unlike GetImpObj that may be overriden to
    // return pointer to another implementation.
    internal OdRxObject* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// This is the only comparison member shown here, and it takes any object.
    /// </summary>
    public int CompareTo(object obj)
    {
      return 0;
    }

  }
}
