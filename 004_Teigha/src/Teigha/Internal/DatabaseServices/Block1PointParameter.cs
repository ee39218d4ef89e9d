/*
 * Managed wrapper for a native one-point block parameter, placed under BlockParameter in the block
 * element hierarchy. It adds only a typed view of the shared unmanaged pointer and an internal
 * constructor that passes the pointer and autoDelete flag to the base.
 */
using System;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Internal.DatabaseServices
{
  #region Block1PointParameter
  /// <summary>
  /// public class Teigha.Internal.DatabaseServices.Block1PointParameter : Teigha.Internal.DatabaseServices.BlockParameter
  /// </summary>
  [Wrapper("AcDbBlock1PtParameter")]
  public class Block1PointParameter : BlockParameter
  {
    #region Common

    internal unsafe OdDbBlock1PtParameter* GetImpObj()
    {
      OdDbBlock1PtParameter* t = (OdDbBlock1PtParameter*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }


    internal unsafe OdDbBlock1PtParameter* GetImpObj2()
    {
      return GetImpObj();
    }

    internal Block1PointParameter(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion
}
