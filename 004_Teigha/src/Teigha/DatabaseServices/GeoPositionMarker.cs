/*
 * Entity wrapper over a native geo-position marker object. It is built from a raw pointer and an
 * autoDelete flag, both handed unchanged to the Entity base. GetImpObj2 casts the held pointer to
 * the native marker type for internal calls.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Teigha.Runtime;
using Teigha.ComponentModel;
using Teigha.Core;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  #region AcDbGeoPositionMarker
  [Wrapper("AcDbGeoPositionMarker")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<GeoPositionMarker>))]
  public class GeoPositionMarker : Entity
  {
    internal unsafe OdDbGeoPositionMarker* GetImpObj2()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbGeoPositionMarker*)ret;
    }

    internal GeoPositionMarker(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion
}
