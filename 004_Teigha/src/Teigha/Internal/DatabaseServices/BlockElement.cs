/*
 * Managed wrapper for a native block element that derives from EvalConnectable and is the base of
 * BlockParameter. It adds a typed cast of the shared unmanaged pointer and an internal constructor
 * that forwards the pointer and autoDelete flag.
 */
using System;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Internal.DatabaseServices
{
  #region BlockElement
  /// <summary>
  /// public class Teigha.Internal.DatabaseServices.BlockElement : Teigha.Internal.DatabaseServices.EvalConnectable
  /// </summary>
  [Wrapper("AcDbBlockElement")]
  public class BlockElement : EvalConnectable
  {
    #region Common

    internal unsafe OdDbBlockElement* GetImpObj()
    {
      OdDbBlockElement* t = (OdDbBlockElement*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }


    internal unsafe OdDbBlockElement* GetImpObj2()
    {
      return GetImpObj();
    }

    internal BlockElement(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion
}
