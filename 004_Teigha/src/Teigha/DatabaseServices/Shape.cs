/*
 * Wraps a native shape entity: the protected constructor adopts an existing native pointer, and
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

  [Wrapper("AcDbShape")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Shape>))]
  public class Shape : Entity
  {
    /// <summary>
    /// This constructor is used by wrapper of TD internal structure
    /// </summary>
    protected internal Shape(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbShape* GetImpObj2()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      // KeepAlive stops the wrapper from being collected before the pointer has been read.
      GC.KeepAlive(this);
      return (OdDbShape*)ret;
    }
  }

  #endregion
}
