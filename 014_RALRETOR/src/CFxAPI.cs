/*
 * Wraps one native object, held as a raw pointer, behind a managed class whose methods each
 * forward to a static native entry point on RALVENORGlobalsPINVOKE and return that call's int or
 * pointer result. Every call passes the current swigCPtr first. Right after the call it checks the
 * shared pending-exception slot and rethrows anything the native side recorded, so a result is
 * returned only when no error was flagged. Most operations come in an A and a W form that differ
 * only in the native entry point and in whether fdt_resbufA or fdt_resbufW is used. Dispose, the
 * finalizer and the constructor share the handle and ownership flag that decide whether the native
 * object is deleted.
 */
namespace RALRETOR {
    using System;
    using System.Runtime.InteropServices;

using ODA.Kernel.TD_RootIntegrated;
    public partial class CFxAPI : IDisposable {
        /// <summary>
        /// The native object's address, wrapped in a HandleRef so this wrapper stays reachable
        /// until each native call that receives it returns. Dispose sets it to a zero handle, and
        /// every method below keeps passing whatever value it holds at that moment.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native object. Dispose clears it
        /// before calling delete_CFxAPI, so the delete can run at most once even if Dispose is
        /// reached again.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public CFxAPI(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(CFxAPI obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs on the finalizer thread when Dispose was never called and still deletes an owned
        /// native object, through the same release path used by an explicit Dispose.
        /// </summary>
        ~CFxAPI() {
            Dispose(false);
        }

        /// <summary>
        /// Releases the native object first and only then suppresses finalization. Calling it again
        /// is harmless, since the handle is already zero and the release branch is skipped.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes concurrent release attempts on the same instance. Within it, the
        /// ownership flag is cleared before delete_CFxAPI, so a second pass cannot delete twice.
        /// The handle is reset whether or not this wrapper owned the object, so a non-owning
        /// wrapper also stops handing out the old address. A wrapper built with a zero pointer
        /// skips the whole body.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  RALVENORGlobalsPINVOKE.delete_CFxAPI(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
            }
        }

        /// <summary>
        /// Forwards applic_name to the native registration call and returns its int unchanged. The
        /// managed side gives that int no meaning, so callers must read it according to the native
        /// convention.
        /// </summary>
        public virtual int fdt_regappA(string applic_name) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regappA(swigCPtr, applic_name);
            // Any error the native side flagged during the call sits in a shared pending slot.
            // Retrieve removes it and the throw raises it here, so ret is discarded and the next
            // call does not see a stale error. Every method below repeats this check straight
            // after its native call.
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_regappW(string applic_name) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regappW(swigCPtr, applic_name);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes both names as separate strings to the native entry. Neither is checked or changed
        /// here, and a null string is forwarded as is.
        /// </summary>
        public virtual int fdt_registerA(string extfunc, string cfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registerA(swigCPtr, extfunc, cfunc);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_registerW(string extfunc, string cfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registerW(swigCPtr, extfunc, cfunc);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The param wrapper is turned into a raw handle with getCPtr, so a null param becomes a
        /// zero pointer rather than an exception.
        /// </summary>
        public virtual int fdt_register_paramA(string extfunc, string cfunc, SWIGTYPE_p_uintptr_t param) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_paramA(swigCPtr, extfunc, cfunc, SWIGTYPE_p_uintptr_t.getCPtr(param));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_register_paramW(string extfunc, string cfunc, SWIGTYPE_p_uintptr_t param) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_paramW(swigCPtr, extfunc, cfunc, SWIGTYPE_p_uintptr_t.getCPtr(param));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// cfunc is a wrapper around a native function pointer. Only its handle crosses the
        /// boundary, and a null wrapper is passed as a zero pointer.
        /// </summary>
        public virtual int fdt_register_funcA(string extfunc, SWIGTYPE_p_f___int cfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_funcA(swigCPtr, extfunc, SWIGTYPE_p_f___int.getCPtr(cfunc));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_register_funcW(string extfunc, SWIGTYPE_p_f___int cfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_funcW(swigCPtr, extfunc, SWIGTYPE_p_f___int.getCPtr(cfunc));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes only the external name, the same string the register methods above receive as
        /// extfunc.
        /// </summary>
        public virtual int fdt_unregisterA(string extfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_unregisterA(swigCPtr, extfunc);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_unregisterW(string extfunc) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_unregisterW(swigCPtr, extfunc);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The value string and its length are forwarded side by side. The length is passed exactly
        /// as the caller gives it and is not derived from, or checked against, the string.
        /// </summary>
        public virtual int fdt_getcfgA(string App_ProfileStringName, string App_ProfileStringValue, int App_ProfileStringLength) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcfgA(swigCPtr, App_ProfileStringName, App_ProfileStringValue, App_ProfileStringLength);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_getcfgW(string App_ProfileStringName, string App_ProfileStringValue, int App_ProfileStringLength) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcfgW(swigCPtr, App_ProfileStringName, App_ProfileStringValue, App_ProfileStringLength);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Both strings are passed straight through, and the returned int is the native status with
        /// no managed interpretation.
        /// </summary>
        public virtual int fdt_setcfgA(string Profile_name, string Profile_value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcfgA(swigCPtr, Profile_name, Profile_value);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_setcfgW(string Profile_name, string Profile_value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcfgW(swigCPtr, Profile_name, Profile_value);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The file path is forwarded as given. This class does not resolve it, check that it
        /// exists, or normalize it.
        /// </summary>
        public virtual int fdt_loadA(string lisp_file) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadA(swigCPtr, lisp_file);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_loadW(string lisp_file) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadW(swigCPtr, lisp_file);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// fdt_xload and fdt_xunload take the same fdt_app string, so a caller can unload by
        /// passing the same value it used to load.
        /// </summary>
        public virtual int fdt_xloadA(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xloadA(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_xloadW(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xloadW(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_xunloadA(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xunloadA(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_xunloadW(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xunloadW(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero pointer from native code becomes null instead of a wrapper. A non-zero pointer is
        /// wrapped with cMemoryOwn false, so disposing the returned fdt_resbufA never frees the
        /// native buffer. The pending check comes after wrapping, so if an error was flagged the
        /// new wrapper is dropped and the exception is thrown instead.
        /// </summary>
        public virtual fdt_resbufA fdt_getargsA() {
            IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getargsA(swigCPtr);
            fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same flow as fdt_getargsA but through the W entry point, returning a non-owning
        /// fdt_resbufW, or null for a zero pointer.
        /// </summary>
        public virtual fdt_resbufW fdt_getargsW() {
            IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getargsW(swigCPtr);
            fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The fdt_ret family hands a single value to the native side in one call each. Here the
        /// int passes straight through and the returned int is the native status.
        /// </summary>
        public virtual int fdt_retint(int value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retint(swigCPtr, value);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_retreal(double value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retreal(swigCPtr, value);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The array goes to the native call as is. No length is checked in managed code, so the
        /// caller must supply as many elements as the native side reads.
        /// </summary>
        public virtual int fdt_retpoint(double[] point) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retpoint(swigCPtr, point);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// fdt_retnil, fdt_rett and fdt_retvoid take no value. Only the handle is passed, and each
        /// differs only in which native entry it calls.
        /// </summary>
        public virtual int fdt_retnil() {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retnil(swigCPtr);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_rett() {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_rett(swigCPtr);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_retvoid() {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvoid(swigCPtr);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The parameter is named string_ because string is a C# keyword. The text is forwarded
        /// unchanged.
        /// </summary>
        public virtual int fdt_retstrA(string string_) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retstrA(swigCPtr, string_);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_retstrW(string string_) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retstrW(swigCPtr, string_);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Copies ename into a block returned by Helpers.MarshalUInt64FixedArray, passes that
        /// block's address to the native call, and in the finally block reassigns ename from the
        /// block before freeing it. The order matters: reading after the free would touch released
        /// memory. Because this is in finally, the copy-back and the FreeCoTaskMem call also run
        /// when the pending-exception throw fires. The block must therefore be one FreeCoTaskMem
        /// can release.
        /// </summary>
        public virtual int fdt_retname(ref ulong[] ename) {
            IntPtr tempPtr_ename = Helpers.MarshalUInt64FixedArray(ename);
            try
            {
                int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retname(swigCPtr, tempPtr_ename);
                if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            finally
            {
                ename = Helpers.UnMarshalUInt64FixedArray(tempPtr_ename);
                global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(tempPtr_ename);
            }
        }

        /// <summary>
        /// The list is passed by handle only. A null rbuffer becomes a zero pointer, and the
        /// wrapper's ownership flag is not changed by this call.
        /// </summary>
        public virtual int fdt_retlistA(fdt_resbufA rbuffer) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retlistA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_retlistW(fdt_resbufW rbuffer) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retlistW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the list form but through the single-value native entry. The resbuf is passed by
        /// handle and its managed wrapper stays as it was.
        /// </summary>
        public virtual int fdt_retvalA(fdt_resbufA value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvalA(swigCPtr, fdt_resbufA.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_retvalW(fdt_resbufW value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvalW(swigCPtr, fdt_resbufW.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// arguments goes in as a plain resbuf handle, while rbuffer is a pointer-to-pointer
        /// wrapper, the form through which native code can fill a result slot. Both go through
        /// getCPtr, so null wrappers arrive as zero pointers, and anything written through rbuffer
        /// is read via that wrapper rather than returned here.
        /// </summary>
        public virtual int fdt_invokeA(fdt_resbufA arguments, SWIGTYPE_p_p_fdt_resbufA rbuffer) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invokeA(swigCPtr, fdt_resbufA.getCPtr(arguments), SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbuffer));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_invokeW(fdt_resbufW arguments, SWIGTYPE_p_p_fdt_resbufW rbuffer) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invokeW(swigCPtr, fdt_resbufW.getCPtr(arguments), SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbuffer));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The expression text is forwarded unchanged. evalresrb is the pointer-to-pointer slot for
        /// the result, and the int return carries only the native status.
        /// </summary>
        public virtual int fdt_invoke_lispA(string LISPExpr, SWIGTYPE_p_p_fdt_resbufA evalresrb) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invoke_lispA(swigCPtr, LISPExpr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(evalresrb));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_invoke_lispW(string LISPExpr, SWIGTYPE_p_p_fdt_resbufW evalresrb) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invoke_lispW(swigCPtr, LISPExpr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(evalresrb));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrap-or-null flow as fdt_getargsA. The returned fdt_resbufA does not own the native
        /// list, so disposing it leaves the native memory in place.
        /// </summary>
        public virtual fdt_resbufA fdt_loadedA() {
            IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadedA(swigCPtr);
            fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// W form of fdt_loadedA, returning a non-owning fdt_resbufW, or null when native code
        /// returns a zero pointer.
        /// </summary>
        public virtual fdt_resbufW fdt_loadedW() {
            IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadedW(swigCPtr);
            fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes the same single fdt_app string as fdt_xloadA but calls a separate native entry.
        /// The drxunload methods below mirror it for removal.
        /// </summary>
        public virtual int fdt_drxloadA(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxloadA(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_drxloadW(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxloadW(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_drxunloadA(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxunloadA(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_drxunloadW(string fdt_app) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxunloadW(swigCPtr, fdt_app);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// varname selects the symbol. The value is not returned directly but is reached through
        /// the pointer-to-pointer wrapper passed in value, while the int is the native status.
        /// </summary>
        public virtual int fdt_getsymA(string varname, SWIGTYPE_p_p_fdt_resbufA value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsymA(swigCPtr, varname, SWIGTYPE_p_p_fdt_resbufA.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_getsymW(string varname, SWIGTYPE_p_p_fdt_resbufW value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsymW(swigCPtr, varname, SWIGTYPE_p_p_fdt_resbufW.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The opposite direction of fdt_getsymA: value is a plain resbuf handle, not a
        /// pointer-to-pointer, and a null wrapper is sent as a zero pointer.
        /// </summary>
        public virtual int fdt_putsymA(string sym_name, fdt_resbufA value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_putsymA(swigCPtr, sym_name, fdt_resbufA.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_putsymW(string sym_name, fdt_resbufW value) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_putsymW(swigCPtr, sym_name, fdt_resbufW.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// As with fdt_getcfgA, a string and a caller-supplied length are forwarded together, with
        /// no managed check that the length matches the string.
        /// </summary>
        public virtual int fdt_getininameA(string lpszIniName, int iIniNameLength) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getininameA(swigCPtr, lpszIniName, iIniNameLength);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_getininameW(string lpszIniName, int iIniNameLength) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getininameW(swigCPtr, lpszIniName, iIniNameLength);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes only the pointer-to-pointer wrapper. Any list the native side produces is reached
        /// through it, not through the return value.
        /// </summary>
        public virtual int fdt_palgetnameslistA(SWIGTYPE_p_p_fdt_resbufA ListOfPaletteNames) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palgetnameslistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(ListOfPaletteNames));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palgetnameslistW(SWIGTYPE_p_p_fdt_resbufW ListOfPaletteNames) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palgetnameslistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(ListOfPaletteNames));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The pal methods that follow take a single string each. fdt_palloadA takes a file name,
        /// while unload, show and hide take a palette name, each forwarded unchanged.
        /// </summary>
        public virtual int fdt_palloadA(string palfilename) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palloadA(swigCPtr, palfilename);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palloadW(string palfilename) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palloadW(swigCPtr, palfilename);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palunloadA(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palunloadA(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palunloadW(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palunloadW(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palshowA(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palshowA(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palshowW(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palshowW(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palhideA(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palhideA(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_palhideW(string palname) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palhideW(swigCPtr, palname);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Has no A or W form because it passes no strings or resbufs, only the handle.
        /// </summary>
        public virtual int fdt_palopendlg() {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palopendlg(swigCPtr);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pointer-to-pointer pattern as fdt_palgetnameslistA, using the toolbar matrix entry
        /// point.
        /// </summary>
        public virtual int fdt_toolbarmatrixgetnameslistA(SWIGTYPE_p_p_fdt_resbufA toolbars) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixgetnameslistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(toolbars));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_toolbarmatrixgetnameslistW(SWIGTYPE_p_p_fdt_resbufW toolbars) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixgetnameslistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(toolbars));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The two fdt_toolbarmatrixtoolbaraddA overloads map to different native entries, __SWIG_0
        /// and __SWIG_1. This one forwards index as given, with no range check in managed code.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbaraddA(string toolbar, int index) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(swigCPtr, toolbar, index);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Calls the native entry that takes no index, so this wrapper supplies no position at all.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbaraddA(string toolbar) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(swigCPtr, toolbar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// W counterpart of the indexed overload, forwarding index unchanged to __SWIG_0.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbaraddW(string toolbar, int index) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0(swigCPtr, toolbar, index);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// W counterpart of the overload without an index, calling __SWIG_1 with only the toolbar
        /// string.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbaraddW(string toolbar) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1(swigCPtr, toolbar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes the same toolbar string as the add methods, forwarded unchanged to the native
        /// remove entry.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbarremoveA(string toolbar) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarremoveA(swigCPtr, toolbar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int fdt_toolbarmatrixtoolbarremoveW(string toolbar) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarremoveW(swigCPtr, toolbar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// state is passed by out straight to the native call, so its value comes wholly from
        /// native code. Any error is raised only after that call returns.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbarstategetA(string toolbar, out int state) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstategetA(swigCPtr, toolbar, out state);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// W form of the state getter, with the same out-parameter pass-through and error check.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbarstategetW(string toolbar, out int state) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstategetW(swigCPtr, toolbar, out state);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the state the getters above read. Both state and toolbar are forwarded unchanged,
        /// with no managed check on state's range.
        /// </summary>
        public virtual int fdt_toolbarmatrixtoolbarstatesetA(string toolbar, int state) {
            int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(swigCPtr, toolbar, state);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
