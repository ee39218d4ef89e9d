namespace RALRETOR {
  public class CFxLayoutManagerReactor : ODA.Drawings.TD_DbCoreIntegrated.OdDbLayoutManagerReactor {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_0 swigDelegate0;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_1 swigDelegate1;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_2 swigDelegate2;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_3 swigDelegate3;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_4 swigDelegate4;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_5 swigDelegate5;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_6 swigDelegate6;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_7 swigDelegate7;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_8 swigDelegate8;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_9 swigDelegate9;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_10 swigDelegate10;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_11 swigDelegate11;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_12 swigDelegate12;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_13 swigDelegate13;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_14 swigDelegate14;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_15 swigDelegate15;
    private CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_16 swigDelegate16;

    private object locker = new object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public CFxLayoutManagerReactor(System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  #if DEBUG
      ODA.Kernel.TD_RootIntegrated.DelegateHolder.Directors()[swigCPtr.Handle] = this;
  #endif
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(CFxLayoutManagerReactor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxLayoutManagerReactor(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public CFxLayoutManagerReactor() : this(RALVENORGlobalsPINVOKE.new_CFxLayoutManagerReactor(), ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
      if (GetType() != typeof(CFxLayoutManagerReactor)) {
  #if DEBUG
        ODA.Kernel.TD_RootIntegrated.DelegateHolder.Directors()[swigCPtr.Handle] = this;
  #endif
      }
      SwigDirectorConnect();
      ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    }

    public static CFxLayoutManagerReactor cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      ODA.Kernel.TD_RootIntegrated.MemoryTransaction swigMemTransaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      CFxLayoutManagerReactor ret = null;
      if (swigMemTransaction != null) {
        swigMemTransaction.AddObject(ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, true));
        ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, false);
      } else {
        ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, true);
      }
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
      ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_desc(), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
      ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_isASwigExplicitCFxLayoutManagerReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_isA(swigCPtr)), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_queryXSwigExplicitCFxLayoutManagerReactor(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static CFxLayoutManagerReactor createObject() {
      ODA.Kernel.TD_RootIntegrated.MemoryTransaction swigMemTransaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_createObject();
      CFxLayoutManagerReactor ret = null;
      if (swigMemTransaction != null) {
        swigMemTransaction.AddObject(ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, true));
        ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, false);
      } else {
        ret = (CFxLayoutManagerReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxLayoutManagerReactor), cPtr, true);
      }
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void layoutToBeDeactivated(string oldLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId oldLayoutId) {
      if (SwigDerivedClassHasMethod("layoutToBeDeactivated", swigMethodTypes15)) RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_layoutToBeDeactivatedSwigExplicitCFxLayoutManagerReactor(swigCPtr, oldLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(oldLayoutId)); else RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_layoutToBeDeactivated(swigCPtr, oldLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(oldLayoutId));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void layoutToBeActivated(string newLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId newLayoutId) {
      if (SwigDerivedClassHasMethod("layoutToBeActivated", swigMethodTypes16)) RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_layoutToBeActivatedSwigExplicitCFxLayoutManagerReactor(swigCPtr, newLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(newLayoutId)); else RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_layoutToBeActivated(swigCPtr, newLayoutName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(newLayoutId));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    protected static string getRealClassName(System.IntPtr ptr) {
      string ret = RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_getRealClassName(ptr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCFxLayoutManagerReactor_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCFxLayoutManagerReactor_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCFxLayoutManagerReactor_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("layoutCreated", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateCFxLayoutManagerReactor_3(SwigDirectorMethodlayoutCreated);
      if (SwigDerivedClassHasMethod("layoutToBeRemoved", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateCFxLayoutManagerReactor_4(SwigDirectorMethodlayoutToBeRemoved);
      if (SwigDerivedClassHasMethod("layoutRemoved", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateCFxLayoutManagerReactor_5(SwigDirectorMethodlayoutRemoved);
      if (SwigDerivedClassHasMethod("abortLayoutRemoved", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateCFxLayoutManagerReactor_6(SwigDirectorMethodabortLayoutRemoved);
      if (SwigDerivedClassHasMethod("layoutToBeCopied", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateCFxLayoutManagerReactor_7(SwigDirectorMethodlayoutToBeCopied);
      if (SwigDerivedClassHasMethod("layoutCopied", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateCFxLayoutManagerReactor_8(SwigDirectorMethodlayoutCopied);
      if (SwigDerivedClassHasMethod("abortLayoutCopied", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateCFxLayoutManagerReactor_9(SwigDirectorMethodabortLayoutCopied);
      if (SwigDerivedClassHasMethod("layoutToBeRenamed", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateCFxLayoutManagerReactor_10(SwigDirectorMethodlayoutToBeRenamed);
      if (SwigDerivedClassHasMethod("layoutRenamed", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateCFxLayoutManagerReactor_11(SwigDirectorMethodlayoutRenamed);
      if (SwigDerivedClassHasMethod("abortLayoutRename", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateCFxLayoutManagerReactor_12(SwigDirectorMethodabortLayoutRename);
      if (SwigDerivedClassHasMethod("layoutSwitched", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateCFxLayoutManagerReactor_13(SwigDirectorMethodlayoutSwitched);
      if (SwigDerivedClassHasMethod("plotStyleTableChanged", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateCFxLayoutManagerReactor_14(SwigDirectorMethodplotStyleTableChanged);
      if (SwigDerivedClassHasMethod("layoutToBeDeactivated", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateCFxLayoutManagerReactor_15(SwigDirectorMethodlayoutToBeDeactivated);
      if (SwigDerivedClassHasMethod("layoutToBeActivated", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateCFxLayoutManagerReactor_16(SwigDirectorMethodlayoutToBeActivated);
      RALVENORGlobalsPINVOKE.CFxLayoutManagerReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
    }

    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxLayoutManagerReactor));
      return hasDerivedMethod;
    }

    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
    }

    private System.IntPtr SwigDirectorMethodisA() {
      return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
      try {
        this.copyFrom(ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutCreated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        layoutCreated(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutToBeRemoved([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        layoutToBeRemoved(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutRemoved([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        layoutRemoved(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodabortLayoutRemoved([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        abortLayoutRemoved(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutToBeCopied([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        layoutToBeCopied(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutCopied([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, System.IntPtr oldLayoutId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId) {
      try {
        layoutCopied(oldLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(oldLayoutId, false), newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(newLayoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodabortLayoutCopied([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId) {
      try {
        abortLayoutCopied(layoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutToBeRenamed([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId) {
      try {
        layoutToBeRenamed(oldLayoutName, newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutRenamed([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId) {
      try {
        layoutRenamed(oldLayoutName, newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodabortLayoutRename([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId) {
      try {
        abortLayoutRename(oldLayoutName, newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutSwitched([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId) {
      try {
        layoutSwitched(newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(newLayoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodplotStyleTableChanged([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newTableName, System.IntPtr layoutId) {
      try {
        plotStyleTableChanged(newTableName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(layoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutToBeDeactivated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, System.IntPtr oldLayoutId) {
      try {
        layoutToBeDeactivated(oldLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(oldLayoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodlayoutToBeActivated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId) {
      try {
        layoutToBeActivated(newLayoutName, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(newLayoutId, false));
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
        RALVENORGlobals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
    }

    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(string), typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(string), typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string), typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    public delegate System.IntPtr SwigDelegateCFxLayoutManagerReactor_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateCFxLayoutManagerReactor_1();
    public delegate void SwigDelegateCFxLayoutManagerReactor_2(System.IntPtr pSource);
    public delegate void SwigDelegateCFxLayoutManagerReactor_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_4([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_5([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_6([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_7([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_8([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, System.IntPtr oldLayoutId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string layoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_13([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_14([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newTableName, System.IntPtr layoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string oldLayoutName, System.IntPtr oldLayoutId);
    public delegate void SwigDelegateCFxLayoutManagerReactor_16([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newLayoutName, System.IntPtr newLayoutId);
  }

}
