/*
 * Three managed wrappers for native evaluation objects. EvalGraph and EvalExpr both derive
 * directly from DBObject, and EvalConnectable extends EvalExpr. Each class's GetImpObj casts the
 * shared unmanaged pointer to its own native type and keeps the wrapper alive while reading it.
 * GetImpObj2 delegates to GetImpObj, and an internal constructor forwards the pointer and
 * autoDelete flag.
 */
using System;
using System.Security;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Internal.DatabaseServices
{
  #region EvalGraph
  // wrapper
  [Wrapper("AcDbEvalGraph")]
  public class EvalGraph : DBObject
  {
    #region Common

    internal unsafe OdDbEvalGraph* GetImpObj()
    {
      OdDbEvalGraph* t = (OdDbEvalGraph*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }


    internal unsafe OdDbEvalGraph* GetImpObj2()
    {
      return GetImpObj();
    }

    internal EvalGraph(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion

  #region EvalExpr
  [Wrapper("AcDbEvalExpr")]
  public class EvalExpr : DBObject
  {
    #region Common
    internal unsafe OdDbEvalExpr* GetImpObj()
    {
      OdDbEvalExpr* t = (OdDbEvalExpr*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe OdDbEvalExpr* GetImpObj2()
    {
      return GetImpObj();
    }

    internal EvalExpr(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion

  #region EvalConnectable
  [Wrapper("AcDbEvalConnectable")]
  public class EvalConnectable : EvalExpr
  {
    #region Common

    /// <summary>
    /// Hides EvalExpr.GetImpObj. Both read the same stored pointer, so only the cast differs, and
    /// the result is typed by the static type of the caller's reference.
    /// </summary>
    internal unsafe OdDbEvalConnectable* GetImpObj()
    {
      OdDbEvalConnectable* t = (OdDbEvalConnectable*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe OdDbEvalConnectable* GetImpObj2()
    {
      return GetImpObj();
    }

    internal EvalConnectable(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
  #endregion
}
