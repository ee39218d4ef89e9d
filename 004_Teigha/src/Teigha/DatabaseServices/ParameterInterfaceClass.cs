/*
 * Wraps a native parameter interface object for the IParameter contract. GetImpObj casts the
 * stored unmanaged pointer to the native type and keeps the wrapper alive until the pointer has
 * been read; GetImpObj2 returns the same pointer.
 */
namespace Teigha.DatabaseServices
{
  using global::System;
using RX = Teigha.Runtime;

  [Teigha.Runtime.Wrapper("AcDbParameterInterface")]
  internal partial class ParameterInterface : RX.RXObject, IParameter
  {
    internal unsafe OdDbParameterInterface* GetImpObj()
    {
      IntPtr pRetVal = this.UnmanagedObject;
      void* pUOb = pRetVal.ToPointer();
      GC.KeepAlive(this);
      return (OdDbParameterInterface*)pUOb;
    }

    internal unsafe OdDbParameterInterface* GetImpObj2()
    {
      return this.GetImpObj();
    }
    internal ParameterInterface(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
    {
    }

  }
}
