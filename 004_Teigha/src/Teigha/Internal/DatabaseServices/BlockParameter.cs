/*
 * Managed wrapper for a native block parameter, sitting between BlockElement and the one-point
 * parameter. It adds a typed cast of the shared unmanaged pointer and an internal constructor that
 * forwards the pointer and autoDelete flag.
 */
using System;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Internal.DatabaseServices
{
  #region BlockParameter
  /// <summary>
  /// public class Teigha.Internal.DatabaseServices.BlockParameter : Teigha.Internal.DatabaseServices.BlockElement
  /// </summary>
  [Wrapper("AcDbBlockParameter")]
  public class BlockParameter : BlockElement
  {
    #region Common
    internal unsafe OdDbBlockParameter* GetImpObj()
    {
      OdDbBlockParameter* t = (OdDbBlockParameter*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }


    internal unsafe OdDbBlockParameter* GetImpObj2()
    {
      return GetImpObj();
    }

    internal BlockParameter(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion
}
