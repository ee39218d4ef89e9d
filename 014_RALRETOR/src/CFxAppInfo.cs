/*
 * Wraps a native application-info object that holds a type, load reasons, a file name, a name and
 * a description, a managed flag, three name lists and a load status. It also offers Load and Save
 * against a CFxSettings store under a key. The class sits on the OdRxObject hierarchy, so desc,
 * isA, queryX, cast and createObject return class descriptors and smart-pointer wrappers through
 * the Helpers factory. Every member forwards swigCPtr to RALVENORGlobalsPINVOKE and rethrows any
 * SWIGPendingException. Enum values cross the boundary as plain ints.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxAppInfo : ODA.Kernel.TD_RootIntegrated.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxAppInfo(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxAppInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxAppInfo obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is cleared before delete_CFxAppInfo and the handle is zeroed after it, so
          // a repeated Dispose skips the delete. The flag is also already false by the time
          // base.Dispose runs.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxAppInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs even when the handle was already zero, and it still runs under the lock
      // on this.
      base.Dispose(disposing);
    }
  }
  
  public enum ApplicationType
  {
    /// <summary>
    /// Every value other than eUnknown is a single bit. eALL is 1|2|4|8 = 15, so it matches every
    /// named type when tested with a bitwise AND.
    /// </summary>
    eUnknown = 0,
    //! <summary>ARX application type.</summary>
    eARX = 1,
    //! <summary>LISP application type.</summary>
    eLISP = 2,
    //! <summary>DLL application type.</summary>
    eDLL = 4,
    //! <summary>DRX application type.</summary>
    eDRX = 8,
    //! <summary>Any application type.</summary>
    eALL = 15
  }

  public enum LoadReasons
  {
     /// <summary>
     /// Each reason is its own bit from 1 to 32, so reasons can be combined. For example,
     /// eOnDWGDirectStartup|eOnCommandInvocation is 6, which SetLoadReasons sends to native code as
     /// the int 6.
     /// </summary>
     eOnProxyDetection	= 1,	
     //! <summary>The application is listed in the Startup with DirectStartup supported on DWG files.</summary>    
     eOnDWGDirectStartup = 2,
     //! <summary>The application is loaded on demand with its associated group names registered.</summary>
     eOnCommandInvocation = 4,
     eOnLoadRequest = 8,
     //! <summary>The application with this reason is not loadable.</summary>     
     eLoadDisabled = 16,
     eTransparentlyLoadable = 32
  }		
  
  /// <summary>
  /// Unlike the two enums above, these are sequential codes rather than bits, and 0 has no name.
  /// </summary>
  public enum Status
  {
     //! <summary>The application is unloaded.</summary>
     eUnloaded = 1,	
     //! <summary>The application is loaded.</summary>	   
     eLoaded = 2,		
     //! <summary>The application is not found.</summary>	  
     eNotFound = 3,
     //! <summary>An error occurred while the application is loaded.</summary>	   
     eError = 4,
     //! <summary>The application is already loaded.</summary>	   
     eAlreadyLoaded = 5
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native result is wrapped with ownership true and with no zero check, so the returned
    // object is never null and callers can't detect a failed cast with a null test.
    SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t(RALVENORGlobalsPINVOKE.CFxAppInfo_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The descriptor is built with ownership false, so disposing it leaves the native class object
    // alive.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxAppInfo_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Passes swigCPtr, so the answer comes from this instance rather than from the static
    // descriptor that desc returns.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxAppInfo_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol object comes back through the Helpers factory, typed as plain OdRxObject and
    // not owned by the wrapper.
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxAppInfo_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t createObject() {
    // Creates a new native object and hands it back in an owning smart-pointer wrapper.
    SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t(RALVENORGlobalsPINVOKE.CFxAppInfo_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same parameterless signature as object.GetType, so it hides that method. A
  /// CFxAppInfo-typed reference calls this one, while an object-typed reference still gets the
  /// runtime System.Type. The native int is cast without a range check.
  /// </summary>
  public virtual CFxAppInfo.ApplicationType GetType() {
    int ret = RALVENORGlobalsPINVOKE.CFxAppInfo_GetType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxAppInfo.ApplicationType)ret;
  }

  public virtual void SetType(CFxAppInfo.ApplicationType type) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetType(swigCPtr, (int)type);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is cast straight to LoadReasons, so combined bits such as 6 come back as an unnamed
  /// value. Test them with a bitwise AND, not with equality.
  /// </summary>
  public virtual CFxAppInfo.LoadReasons GetLoadReasons() {
    int ret = RALVENORGlobalsPINVOKE.CFxAppInfo_GetLoadReasons(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxAppInfo.LoadReasons)ret;
  }

  public virtual void SetLoadReasons(CFxAppInfo.LoadReasons reasons) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetLoadReasons(swigCPtr, (int)reasons);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetFileName() {
    // Built with ownership false and without a zero check, so the CFxString never frees the native
    // string and is never null.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetFileName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFileName(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetFileName(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetAppName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetAppName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAppName(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetAppName(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetAppDesc() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetAppDesc(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAppDesc(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetAppDesc(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetManaged(bool bManaged) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetManaged(swigCPtr, bManaged);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsManaged() {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_IsManaged(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from native code. settings and strKey are passed as handles, and a
  /// null becomes a zero handle.
  /// </summary>
  public virtual bool Load(CFxSettings settings, CFxString strKey) {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_Load(swigCPtr, CFxSettings.getCPtr(settings), CFxString.getCPtr(strKey));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Save(CFxSettings settings, CFxString strKey) {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_Save(swigCPtr, CFxSettings.getCPtr(settings), CFxString.getCPtr(strKey));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGlobalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetGlobalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetGlobalCommandNames(CFxStringArray names) {
    // Returns nothing; the names end up in the CFxStringArray the caller created and passed in.
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetGlobalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetLocalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetLocalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetLocalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetLocalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetGroupNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetGroupNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetGroupNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetGroupNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxAppInfo.Status GetStatus() {
    // The value is cast unchecked, so a native value outside 1 to 5 yields an unnamed Status.
    int ret = RALVENORGlobalsPINVOKE.CFxAppInfo_GetStatus(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxAppInfo.Status)ret;
  }

}

}
