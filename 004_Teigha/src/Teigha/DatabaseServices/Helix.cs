/*
 * Spline subclass that wraps a native helix. It is built from a raw pointer and an autoDelete flag
 * passed to the base, and GetImpObj2 casts the held pointer to the native helix type.
 */
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
#region AcDbHelix

    /// <summary>
    /// Represents a helix object.
    /// </summary>
	[Wrapper("AcDbHelix")]
	[System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Helix>))]
	public class Helix : Spline
	{
        internal Helix(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe OdDbHelix* GetImpObj2()
		{
			void* ret = UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (OdDbHelix*)ret;
		}
	}
  #endregion
}
