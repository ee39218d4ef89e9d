using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiLightAttenuation, <offile_link>class_OdGiLightAttenuation.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiLightAttenuation")]
  public sealed class LightAttenuation : Teigha.Runtime.RXObject
  {
    protected internal LightAttenuation(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Wrapper factory method.
    /// </summary>
    internal static Teigha.GraphicsInterface.LightAttenuation Create(System.IntPtr unmanagedPointer, System.Boolean bAutoDelete)
    {
      // Each call returns a new wrapper object. Equals compares native pointers, so two wrappers
      // over one pointer still compare equal.
      return new Teigha.GraphicsInterface.LightAttenuation(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiLightAttenuation * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiLightAttenuation *) ret;
    }
    internal unsafe OdGiLightAttenuation * GetImpObj2()
    {
      return GetImpObj();
    }
    /// <summary>
    /// <para>Determines whether the specified LightAttenuation instance is considered equal to this instance.</para>
    /// <para>Corresponding C++ library member: <offile_link>class_od_object.htm#a31bf5fa72dcc3746785a9c2f1d1bace5</offile_link>.</para>
    /// <para>Help topic: <offile_link>work_wrapper_objects_and_locks.htm#WorkWrapperObjectsAndLocks7</offile_link>.</para>
    /// </summary>
    /// <param name="obj">LightAttenuation instance.</param>
    /// <returns> 
    /// <para>True if specified instance is considered equal to this instance; false otherwise.</para>
    /// </returns>
    public sealed override unsafe System.Boolean Equals(System.Object obj)
    {
      // A null argument, or one that is not a LightAttenuation, yields false.
      LightAttenuation impObj = obj as LightAttenuation;
      if (impObj == null)
      {
        System.GC.KeepAlive(this); 
        return false;
      }
      System.Boolean res = this.GetImpObj() == impObj.GetImpObj();
      System.GC.KeepAlive(this); 
      return res;
    }
    /// <summary>
    /// The hash comes from the native pointer, which matches Equals, since Equals also compares
    /// pointers.
    /// </summary>
    public sealed override int GetHashCode()
    {
      System.IntPtr ptr = this.UnmanagedObject;
      int res = ptr.GetHashCode();
      System.GC.KeepAlive(this); 
      return res;
    }

    /// <summary>
    /// The attenuation type is the int stored at the very start of the native object. Both
    /// accessors read or write it directly, with no native call.
    /// </summary>
    public unsafe Teigha.GraphicsInterface.AttenuationType AttenuationType
    {
      get
      {
        int ret = *(int*)GetImpObj();
        System.GC.KeepAlive(this); 
        return (Teigha.GraphicsInterface.AttenuationType)ret;
      }
      set
      {
        (*(int*)GetImpObj()) = (int)value;
        System.GC.KeepAlive(this); 
      }
    }
  } // class LightAttenuation
} // namespace Teigha.GraphicsInterface
