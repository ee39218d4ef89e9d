/*
 * Wraps a native NURBS surface database entity. The protected constructor adopts an existing
 * native pointer, the four-argument Rebuild forwards to the five-argument form with its last flag
 * false, and GetImpObj2 hands the native pointer to internal callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region Native API

  [Wrapper("AcDbNurbSurface")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<NurbSurface>))]
  public partial class NurbSurface : Surface
  {
    /// <summary>
    /// This constructor is used by wrapper of TD internal structure
    /// </summary>
    protected internal NurbSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public void Rebuild(Int32 iUDegree, Int32 iVDegree, Int32 iNumUCtrlPts, Int32 iNumVCtrlPts)
    {
      Rebuild(iUDegree, iVDegree, iNumUCtrlPts, iNumVCtrlPts, false);
    }

    internal unsafe OdDbNurbSurface* GetImpObj2()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      // KeepAlive stops the garbage collector from reclaiming the wrapper before its pointer has
      // been read.
      GC.KeepAlive(this);
      return (OdDbNurbSurface*)ret;
    }
  }

  #endregion
}
