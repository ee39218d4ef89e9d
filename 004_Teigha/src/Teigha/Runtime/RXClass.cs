/*
 * A managed wrapper around a native class-description object. Each property gets the native
 * pointer through GetImpObj, passes it to a native call and converts the result. GC.KeepAlive
 * follows each call so the wrapper, and the native object it owns, stay reachable until the call
 * returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [Teigha.Runtime.Wrapper("OdRxClass")]
  public unsafe sealed partial class RXClass : RXObject
  {

    /// <summary>
    /// autoDelete is passed to the base and decides whether this wrapper owns the native object.
    /// </summary>
    internal RXClass(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      :
      base(unmanagedPointer, autoDelete)
    {
    }

    // Utility function. Returns owner wrapper object pointer.
    internal OdRxClass* GetImpObj()
    {
      IntPtr pImpObj = UnmanagedObject;
      void* imp = pImpObj.ToPointer();
      GC.KeepAlive(this);
      return (OdRxClass*)imp;
    }

    // This function always return GetImpObj unlike GetImpObj that may be overriden to
    // return pointer to another implementation.
    internal OdRxClass* GetImpObj2()
    {
      return GetImpObj();
    }

    public System.Type GetRuntimeType()
    {
      // A new instance is created on every call only to read its type.
      Type type = this.Create().GetType();
      GC.KeepAlive(this);
      return type;
    }

    public RXClass MyParent
    {
      get
      {
        IntPtr ip = new IntPtr(OdRxClass_TD_Exg.subAsly(this.GetImpObj()));
        // The parent wrapper is made with autoDelete false, so it does not own the native object.
        // Each read returns a new wrapper, so two reads are not reference-equal.
        RXClass parentClass = new RXClass(ip, false);
        GC.KeepAlive(this);
        return parentClass;
      }
    }

    public int ProxyFlags
    {
      get
      {
        int num = (int)OdRxClass_TD_Exg.subAslx(this.GetImpObj());
        GC.KeepAlive(this);
        return num;
      }
    }

    public AdvancedSupportFlags SupportFlags
    {
      get
      {
        // The native value is converted to int and then to the flag enum.
        AdvancedSupportFlags flags = (AdvancedSupportFlags)((int)OdRxClass_TD_Exg.subAslz(this.GetImpObj()));
        GC.KeepAlive(this);
        return flags;
      }
    }
  }
}
