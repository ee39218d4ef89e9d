/*
 * Wraps a native revolved surface and exposes two properties through Odrx calls. RevolveEntity
 * wraps the native source entity, or returns null when there is none. RevolveOptions moves option
 * data between the surface and a separate RevolveOptions instance.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRevolvedSurface")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<RevolvedSurface>))]
  public partial class RevolvedSurface : Surface
  {
    internal unsafe OdDbRevolvedSurface* GetImpObj()
    {
      OdDbRevolvedSurface* ptr = (OdDbRevolvedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    internal unsafe OdDbRevolvedSurface* GetImpObj2()
    {
      return GetImpObj();
    }
    protected internal RevolvedSurface(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe Entity RevolveEntity
    {
      get
      {
        OdDbEntity* entPtr = Odrx.GetRevolveEntity(GetImpObj());
        // No native entity means the property returns null instead of a wrapper.
        if (entPtr == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        // The native entity is wrapped through RXObject.Create and then cast to Entity. If the
        // created wrapper were not an Entity, the cast would throw.
        var result = (Entity)Teigha.Runtime.RXObject.Create(new System.IntPtr(entPtr), false);
        GC.KeepAlive(this);
        return result;
      }
    }
    public unsafe RevolveOptions RevolveOptions
    {
      get
      {
        // The getter writes the surface's options into the native object of a new RevolveOptions,
        // so the caller gets a separate object. Changes reach the surface only through the setter.
        var opts = new RevolveOptions();
        OdDbRevolveOptions* outptr = ((OdDbRevolveOptions*)opts.UnmanagedObject.ToPointer());
        Odrx.GetRevolveOptions(GetImpObj(), outptr);
        GC.KeepAlive(this);
        return opts;
      }
      set
      {
        // A null value throws when UnmanagedObject is read.
        OdDbRevolveOptions* inptr = ((OdDbRevolveOptions*)value.UnmanagedObject.ToPointer());
        Odrx.SetRevolveOptions(GetImpObj(), inptr);
        GC.KeepAlive(this);
      }
    }
  }
}
