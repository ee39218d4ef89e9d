/*
 * Wraps a native solid entity: the protected constructor adopts an existing native pointer, and
 * GetImpObj2 returns it typed for internal callers.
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

  [Wrapper("AcDbSolid")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Solid>))]
  public class Solid : Entity
  {
    /// <summary>
    /// This constructor is used by wrapper of TD internal structure
    /// </summary>
    protected internal Solid(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbSolid* GetImpObj2()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      // KeepAlive stops the wrapper from being collected before the pointer has been read.
      GC.KeepAlive(this);
      return (OdDbSolid*)ret;
    }
  }

  #endregion
}
