/*
 * Managed wrapper around a native graphics context for a database. It gives internal code a typed
 * view of the unmanaged pointer and reports both PostScript output and boundary clipping as off.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;

#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  public partial class ContextForDbDatabase : Context
  {
    internal unsafe OdGiContextForDbDatabase* GetImpObj()
    {
      OdGiContextForDbDatabase* t = (OdGiContextForDbDatabase*)UnmanagedObject.ToPointer();
      // Keeps this wrapper from being collected before its pointer has been read.
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe OdGiContextForDbDatabase* GetImpObj2()
    {
      return GetImpObj();
    }

    internal ContextForDbDatabase(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override bool IsPostScriptOut
    {
      get
      {
        return false;
      }
    }

    public override bool IsBoundaryClipping
    {
      get
      {
        return false;
      }
    }
  }
}
