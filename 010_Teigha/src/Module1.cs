/*
 * Bridges native engine code and managed objects through small static helpers that the native side
 * calls with raw pointers. Trace helpers log a return value through Logging.APILogger when API
 * logging is on, then hand the value back unchanged. Most of the remaining helpers manage GCHandle
 * slots. Each slot is an 8-byte cell that holds a handle address. An Alloc or Copy helper fills
 * it, Get, Read and Set helpers read or retarget it, and a Release helper frees the handle and
 * writes zero back. Other helpers box and unbox enums, raise application lifecycle events,
 * translate drag-and-drop actions between Qt and Windows Forms, and treat native list and map
 * cursors as a single stored node address.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Teigha.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

internal partial class Module1
{
    /// <summary>
    /// Logs a Point3d return value and returns it. The struct is boxed into the argument array, so
    /// the log entry holds a copy of the point as it was at this call, not a link to later changes.
    /// </summary>
    internal static unsafe Point3d TraceReturnPoint3d(char* lpszFile, int lLine, char* lpszFunc, Point3d arg)
    {
        // The value is always returned unchanged. Logging happens only when IsApiLoggingEnabled reports that
        // tracing is on, and it is a side effect of constructing APILogger; the created instance
        // is not kept.
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        // IsApiLoggingEnabled is asked with doNotify and askUseSpecial both false. When it returns
        // false, nothing is allocated and neither native pointer is read.
        if (flag)
        {
            // Every trace helper builds a one-element argument list holding only the value being
            // returned, and LogData wraps that list.
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            // The string(char*) constructor reads lpszFile and lpszFunc up to the first null
            // character, so both pointers must point at terminated UTF-16 text while the call
            // runs. The line number is passed through unchanged.
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        // The caller gets back exactly the value it passed in, so a call can wrap a return
        // expression without changing its result.
        return arg;
    }

    /// <summary>
    /// Same flow as TraceReturnPoint3d for a string. A null arg is stored as a null element in the
    /// log data and is still returned as null.
    /// </summary>
    internal static unsafe string TraceReturnString(char* lpszFile, int lLine, char* lpszFunc, string arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs a bool return tagged APIType.ePublic. TraceReturnInternalBool has the same steps and
    /// differs only in tagging the entry eInternal.
    /// </summary>
    internal static unsafe bool TraceReturnBool(char* lpszFile, int lLine, char* lpszFunc, bool arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Only the Document reference goes into the argument array. The log data therefore points at
    /// the live object rather than a snapshot of it.
    /// </summary>
    internal static unsafe Document TraceReturnDocument(char* lpszFile, int lLine, char* lpszFunc, Document arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// The DocumentLockMode value is boxed as its enum type, so the log data sees the enum and not
    /// its underlying integer.
    /// </summary>
    internal static unsafe DocumentLockMode TraceReturnDocumentLockMode(char* lpszFile, int lLine, char* lpszFunc, DocumentLockMode arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs a Database reference with the public API tag and returns the same reference.
    /// </summary>
    internal static unsafe Database TraceReturnDatabase(char* lpszFile, int lLine, char* lpszFunc, Database arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Reads the RXObject held by the handle in slot a and returns its runtime type, which can be
    /// any subclass of RXObject. If the handle has no target, GetType is called on null and throws
    /// NullReferenceException.
    /// </summary>
    internal static unsafe Type GetRxObjectType(ObjectWrapper* a)
    {
        return GetRxObjectHandle((RxObjectHandleSlot*)a).GetType();
    }

    /// <summary>
    /// Reads the first four bytes at val as an int and boxes them as the managed LineWeight enum.
    /// For example, a stored 25 comes back as a boxed (LineWeight)25, which UnboxLineWeight can
    /// turn back into OdDb.LineWeight.
    /// </summary>
    internal static unsafe object BoxLineWeight(OdDb.LineWeight* val)
    {
        return (LineWeight)(*(int*)val);
    }

    internal static unsafe object BoxOdString(OdString* val)
    {
        // This copies the characters returned by OdString_c_str into a new managed string. Later changes to
        // the native string are not reflected in the copy.
        return new string((char*)OdString_c_str((OdString*)val));
    }

    /// <summary>
    /// Unlike BoxLineWeight, the four bytes are boxed as a plain int rather than an enum, so the
    /// receiver sees a System.Int32.
    /// </summary>
    internal static unsafe object BoxProxyImage(OdDb.ProxyImage* val)
    {
        return *(int*)val;
    }

    /// <summary>
    /// Unboxes to int before converting. This accepts both a boxed int and a boxed enum whose
    /// underlying type is int, such as the value BoxLineWeight produces. A null val throws
    /// NullReferenceException, and any other boxed type throws InvalidCastException.
    /// </summary>
    internal static OdDb.LineWeight UnboxLineWeight(object val)
    {
        return (OdDb.LineWeight)(int)val;
    }

    /// <summary>
    /// Accepts the boxed int produced by BoxProxyImage. The null and type rules of UnboxLineWeight
    /// apply here as well.
    /// </summary>
    internal static OdDb.ProxyImage UnboxProxyImage(object val)
    {
        return (OdDb.ProxyImage)(int)val;
    }

    /// <summary>
    /// The reactor pointer is not used. Each raise helper passes a newly created Application
    /// instance as sender and a null EventArgs, so handlers must not dereference their event-args
    /// parameter.
    /// </summary>
    internal static unsafe void RaiseQuitAborted(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a)
    {
        global::Teigha.ApplicationServices.Core.Application.raise_QuitAborted(new global::Teigha.ApplicationServices.Core.Application(), (EventArgs)null);
    }

    internal static unsafe void RaiseQuitWillStartAndCollect(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a)
    {
        // QuitWillStart handlers run first. Only after they have all returned is a garbage
        // collection forced, so objects those handlers released are eligible for collection before
        // the quit continues.
        global::Teigha.ApplicationServices.Core.Application.raise_QuitWillStart(new global::Teigha.ApplicationServices.Core.Application(), (EventArgs)null);
        GC.Collect();
    }

    internal static unsafe void RaiseEnterModal(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a)
    {
        // Follows the RaiseQuitAborted pattern, with a fresh sender and null arguments.
        global::Teigha.ApplicationServices.Core.Application.raise_EnterModal(new global::Teigha.ApplicationServices.Core.Application(), (EventArgs)null);
    }

    internal static unsafe void RaiseIdle(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a)
    {
        // Raised once for each call from the native reactor. No throttling happens here, so idle
        // handlers run as often as the native side calls in.
        global::Teigha.ApplicationServices.Core.Application.raise_Idle(new global::Teigha.ApplicationServices.Core.Application(), (EventArgs)null);
    }

    internal static unsafe void RaiseLeaveModal(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a)
    {
        // Follows the RaiseQuitAborted pattern, with a fresh sender and null arguments.
        global::Teigha.ApplicationServices.Core.Application.raise_LeaveModal(new global::Teigha.ApplicationServices.Core.Application(), (EventArgs)null);
    }

    internal static unsafe void OnSelectionSet(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a, CFxSelectionSet* pSS)
    {
        // The reactor pointer is ignored, and only pSS is passed on to nlx.
        nlx(pSS);
    }

    internal static unsafe void OnDocumentEvent(global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a, CFxDocument* document)
    {
    }

    /// <summary>
    /// Both native exception wrappers are handled as OdError. Destruction and assignment go to the
    /// OdError routines through a pointer cast that keeps the same address.
    /// </summary>
    internal static unsafe void DestroyCancel(OdEdCancel* a)
    {
        OdError_destruct((OdError*)a);
    }

    internal static unsafe OdEdCancel* AssignCancel(OdEdCancel* a, OdEdCancel* source)
    {
        // Returns a after the assignment, so the result can be used the way a native assignment
        // operator's result is.
        OdError_assign((OdError*)a, (OdError*)source);
        return a;
    }

    internal static unsafe OdEdException* AssignException(OdEdException* a, OdEdException* source)
    {
        // Same OdError forwarding as AssignCancel, applied to OdEdException.
        OdError_assign((OdError*)a, (OdError*)source);
        return a;
    }

    internal static unsafe void DestroyException(OdEdException* a)
    {
        // Destructs the OdError part in place. The memory behind a is not freed here.
        OdError_destruct((OdError*)a);
    }

    internal static unsafe void DisposeReactor(NativeBlock64_121* a)
    {
        // Reinterprets the block as an OdUnmgdApplicationReactor and runs its destructor in place.
        // The block's storage stays with whoever owns it.
        OdUnmgdApplicationReactor_destruct((global::Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor*)a);
    }

    /// <summary>
    /// Decides whether obj can be written by BinaryFormatter by actually serializing it into a
    /// throwaway MemoryStream. Any exception, such as SerializationException for a type not marked
    /// serializable, becomes false, and the bytes produced are discarded. The handler pointer is
    /// not used.
    /// </summary>
    internal static unsafe bool TrySerialize(global::Teigha.ApplicationServices.CFxManagedDragDropHandler* a, object obj)
    {
        MemoryStream memoryStream = new MemoryStream();
        BinaryFormatter binaryFormatter = new BinaryFormatter();
        try
        {
            binaryFormatter.Serialize((Stream)memoryStream, obj);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    internal static unsafe void ForwardDragLeave(global::Teigha.ApplicationServices.CFxManagedDragDropHandler* a, QDragLeaveEvent* e)
    {
        // Only the event, cast to its QEvent base at the same address, is passed to sse. The
        // handler pointer is not used.
        sse((QEvent*)e);
    }

    /// <summary>
    /// Maps exactly one Qt action to the matching DragDropEffects value by equality. Any other
    /// value, including a combination such as CopyAction | MoveAction, matches none of the three
    /// checks and yields None.
    /// </summary>
    internal static unsafe DragDropEffects ToDragDropEffects(global::Teigha.ApplicationServices.CFxManagedDragDropHandler* a, Qt.DropAction act)
    {
        Qt.DropAction dropAction = act;
        DragDropEffects result;
        if (dropAction != Qt.DropAction.MoveAction)
        {
            if (dropAction != Qt.DropAction.CopyAction)
            {
                if (dropAction == Qt.DropAction.LinkAction)
                {
                    result = DragDropEffects.Link;
                }
                else
                {
                    result = DragDropEffects.None;
                }
            }
            else
            {
                result = DragDropEffects.Copy;
            }
        }
        else
        {
            result = DragDropEffects.Move;
        }
        return result;
    }

    /// <summary>
    /// Inverse of ToDragDropEffects and also based on exact equality. DragDropEffects.All, or Copy
    /// | Move, is unequal to each single value and therefore maps to IgnoreAction.
    /// </summary>
    internal static unsafe Qt.DropAction ToDropAction(global::Teigha.ApplicationServices.CFxManagedDragDropHandler* a, DragDropEffects effect)
    {
        DragDropEffects dragDropEffects = effect;
        Qt.DropAction result;
        if (dragDropEffects != DragDropEffects.Move)
        {
            if (dragDropEffects != DragDropEffects.Copy)
            {
                if (dragDropEffects == DragDropEffects.Link)
                {
                    result = Qt.DropAction.LinkAction;
                }
                else
                {
                    result = Qt.DropAction.IgnoreAction;
                }
            }
            else
            {
                result = Qt.DropAction.CopyAction;
            }
        }
        else
        {
            result = Qt.DropAction.MoveAction;
        }
        return result;
    }

    internal static unsafe IDataObject CreateDataObject(global::Teigha.ApplicationServices.CFxManagedDragDropHandler* a, object obj)
    {
        // Wraps obj in a new Windows Forms DataObject for the drag operation. The handler pointer
        // is not used.
        return new DataObject(obj);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(GcHandleSlot* a)
    {
        // The slot stores the GCHandle address as a 64-bit value. Converting a zero value to
        // GCHandle throws InvalidOperationException, so releasing a slot that was already released
        // raises an error rather than freeing a handle twice. After Free the slot is set to zero.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Copies by allocating a second handle to the same target. After the copy, a and r own
    /// separate handles that must each be released, while the target object itself is shared, not
    /// cloned.
    /// </summary>
    internal static unsafe GcHandleSlot* CopyGcHandle(GcHandleSlot* a, GcHandleSlot* r)
    {
        IntPtr intPtr = new IntPtr(*(long*)r);
        // A zero value in r throws InvalidOperationException on conversion, so the source slot
        // must hold a live handle.
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    /// <summary>
    /// Stores a strong handle to the WeakReference object itself. The WeakReference stays alive
    /// while the slot holds it, and its own target is still referenced only weakly.
    /// </summary>
    internal static unsafe GcHandleSlot* AllocWeakGcHandle(GcHandleSlot* a, WeakReference t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe object GetHandleTarget(ObjectHandleSlot* a)
    {
        // Returns the handle's current target. This is null right after AllocNullHandleWc and
        // before any SetHandleTarget call.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        return handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ObjectHandleSlot* SetHandleTarget(ObjectHandleSlot* a, object t)
    {
        // Retargets the existing handle in place. The handle address in the slot does not change,
        // so every holder of this slot sees the new target.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleWc(ObjectHandleSlot* a)
    {
        // Frees the handle and then zeroes the slot, following the same rules as ReleaseGcHandle.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ObjectHandleSlot* AllocNullHandleWc(ObjectHandleSlot* a)
    {
        // GCHandle.Alloc(null) creates a real handle with no target. It must later be freed by
        // ReleaseHandleWc even if no target is ever set.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ControlHandleSlot* SetControlHandle(ControlHandleSlot* a, Control t)
    {
        // GCHandle stores the Control as object, so readers of this slot have to cast the target
        // back.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseControlHandle(ControlHandleSlot* a)
    {
        // Frees the control handle and zeroes the slot. A second release on the zeroed slot throws
        // instead of freeing again.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ControlHandleSlot* AllocControlHandle(ControlHandleSlot* a)
    {
        // Starts the control slot with an empty handle, which SetControlHandle later fills.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Teigha.Windows.DropTarget GetDropTarget(DropTargetHandleSlot* a)
    {
        // The cast throws InvalidCastException if the handle targets something other than a
        // DropTarget. A null target is returned as null.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (global::Teigha.Windows.DropTarget)((GCHandle)intPtr).Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Teigha.Windows.DropTarget ReadDropTarget(DropTargetHandleSlot* a)
    {
        // Reads the slot exactly as GetDropTarget does.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (global::Teigha.Windows.DropTarget)((GCHandle)intPtr).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DropTargetHandleSlot* SetDropTarget(DropTargetHandleSlot* a, global::Teigha.Windows.DropTarget t)
    {
        // Changes only the target. The slot keeps the same handle address.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseDropTargetHandle(DropTargetHandleSlot* a)
    {
        // Frees the drop-target handle and zeroes the slot.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DropTargetHandleSlot* AllocDropTargetHandle(DropTargetHandleSlot* a)
    {
        // Creates the empty handle that SetDropTarget fills later. The order must be Alloc, then
        // Set, Get or Read, then Release.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    internal static unsafe void NoopReactor(NativeBlock64_121* a)
    {
    }

    internal static unsafe void NoopReactorRelease(NativeBlock64_121* a)
    {
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseHandleWg(HandleSlotWg* a)
    {
        // Frees the handle and zeroes the slot, following the same rules as ReleaseGcHandle.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HandleSlotWg* AllocHandleWg(HandleSlotWg* a)
    {
        // Allocates an empty handle that must be released with ReleaseHandleWg.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    internal static unsafe NativeStandard.ListNodeRef* GetListEndUy(NativeStandard.Blob8Slot027* a)
    {
        // The slot holds a node address, and the result is the address 32 bytes past it. For
        // example, a node at 0x1000 gives 0x1020. The node itself is never read, so a zero node
        // yields the address 32.
        return (NativeStandard.ListNodeRef*)(*(long*)a + 32);
    }

    internal static unsafe bool IsIteratorNotEqual(NativeStandard.ListCursorWrapper* a, NativeStandard.ListCursorWrapper* _Right)
    {
        // Compares the node addresses stored in the two cursors and returns true when they differ.
        bool num = *(long*)a == *(long*)_Right;
        return !num;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Teigha.UserIO.SelectionSet GetSelectionSet(SelectionSetHandleSlot* a)
    {
        // The cast throws InvalidCastException for a target that is not a SelectionSet, and a null
        // target comes back as null.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (global::Teigha.UserIO.SelectionSet)((GCHandle)intPtr).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseSelectionSetHandle(SelectionSetHandleSlot* a)
    {
        // Frees the selection-set handle and zeroes the slot.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe SelectionSetHandleSlot* CopySelectionSetHandle(SelectionSetHandleSlot* a, SelectionSetHandleSlot* r)
    {
        // Allocates a new handle to the same SelectionSet, so both slots must be released
        // separately.
        IntPtr intPtr = new IntPtr(*(long*)r);
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)intPtr).Target);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    /// <summary>
    /// Writes the 64-bit result of SelectionSetMap_find for the key at _Keyval into b and returns
    /// b. The result is a cursor in the same single-address form that the other cursor helpers use.
    /// </summary>
    internal static unsafe NativeStandard.Blob8Slot027* FindSelectionSetNode(NativeStandard.MapCursorBase* a, NativeStandard.Blob8Slot027* b, CFxSelectionSet** _Keyval)
    {
        *(long*)b = SelectionSetMap_find(a, _Keyval);
        return b;
    }

    /// <summary>
    /// Copies the first 64-bit value of a into b. No node is dereferenced.
    /// </summary>
    internal static unsafe NativeStandard.Blob8Slot027* CopyMapCursor(NativeStandard.MapCursorBase* a, NativeStandard.Blob8Slot027* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe void EraseMapNode(NativeStandard.MapCursorBase* a)
    {
        // Passes the same address a to nrh under two different pointer types.
        nrh((NativeStandard.Blob16Slot101*)a, (NativeStandard.ListSentinel*)a);
    }

    internal static unsafe NativeStandard.ListEndRef* GetListEndWl(NativeStandard.Blob8Slot025* a)
    {
        // Same 32-byte offset as GetListEndUy, applied to the document-map cursor form.
        return (NativeStandard.ListEndRef*)(*(long*)a + 32);
    }

    internal static unsafe bool IsIteratorEqualWn(NativeStandard.ListCursorAlt* a, NativeStandard.ListCursorAlt* _Right)
    {
        // Two cursors are equal exactly when they hold the same node address.
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Stores the 64-bit result of DocumentMap_find for the key at _Keyval into b and returns b.
    /// </summary>
    internal static unsafe NativeStandard.Blob8Slot025* FindDocumentNode(NativeStandard.DocumentCursorBase* a, NativeStandard.Blob8Slot025* b, CFxDocument** _Keyval)
    {
        *(long*)b = DocumentMap_find(a, _Keyval);
        return b;
    }

    /// <summary>
    /// Copies only the first 64-bit value. The document cursor is just that one address.
    /// </summary>
    internal static unsafe NativeStandard.Blob8Slot025* CopyDocumentCursor(NativeStandard.DocumentCursorBase* a, NativeStandard.Blob8Slot025* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ValueType GetValueTypeHandle(ValueTypeHandleSlot* a)
    {
        // The target is a boxed struct. Unboxing it in the caller yields a copy, so changes to
        // that copy do not reach the value held by the handle.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (System.ValueType)((GCHandle)intPtr).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ValueTypeHandleSlot* SetValueTypeHandle(ValueTypeHandleSlot* a, System.ValueType t)
    {
        // The t parameter is already boxed by the conversion to ValueType, and that box becomes
        // the handle's new target.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseValueTypeHandle(ValueTypeHandleSlot* a)
    {
        // Frees the value-type handle and zeroes the slot.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ValueTypeHandleSlot* AllocValueTypeHandle(ValueTypeHandleSlot* a)
    {
        // Allocates an empty handle that SetValueTypeHandle fills later.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Teigha.Runtime.RXObject GetRxObjectHandle(RxObjectHandleSlot* a)
    {
        // GetRxObjectType relies on this read. The cast throws InvalidCastException for a target
        // that is not an RXObject.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (global::Teigha.Runtime.RXObject)((GCHandle)intPtr).Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Teigha.Runtime.RXObject ReadRxObjectHandle(RxObjectHandleSlot* a)
    {
        // Reads the slot exactly as GetRxObjectHandle does.
        IntPtr intPtr = new IntPtr(*(long*)a);
        return (global::Teigha.Runtime.RXObject)((GCHandle)intPtr).Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe RxObjectHandleSlot* SetRxObjectHandle(RxObjectHandleSlot* a, global::Teigha.Runtime.RXObject t)
    {
        // Changes only the target. The slot keeps the same handle address.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReleaseRxObjectHandle(RxObjectHandleSlot* a)
    {
        // Frees the RXObject handle and zeroes the slot. A second release on the zeroed slot
        // throws.
        IntPtr intPtr = new IntPtr(*(long*)a);
        GCHandle handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe RxObjectHandleSlot* AllocRxObjectHandle(RxObjectHandleSlot* a)
    {
        // Allocates an empty handle that SetRxObjectHandle fills later.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)value.ToPointer();
        return a;
    }

    internal static unsafe BaseObjectPtrSlot* AssignBaseObjectPtr(BaseObjectPtrSlot* a, OdBaseObjectPtr* pObject)
    {
        *(long*)a = 0L;
        // The slot is cleared before nvk receives it, along with the raw pointer value read from
        // pObject.
        nvk(a, *(long*)pObject);
        return a;
    }

    internal static unsafe OdEditor* GetEditor(EditorPtr* a)
    {
        // Reinterprets the 64-bit value stored in the slot as an OdEditor pointer. The object is
        // not touched.
        return (OdEditor*)(*(long*)a);
    }

    internal static unsafe OdDbObject* GetDbObject(DbObjectPtr* a)
    {
        // Reinterprets the stored value as an OdDbObject pointer without dereferencing it.
        return (OdDbObject*)(*(long*)a);
    }

    internal static unsafe OdResBuf* GetResBuf(ResBufSlot* a)
    {
        // Reinterprets the stored value as an OdResBuf pointer without dereferencing it.
        return (OdResBuf*)(*(long*)a);
    }

    internal static unsafe ResBufSlot* SwapResBufPtr(ResBufSlot* a, ResBufSlot* pObject)
    {
        // Exchanges the two stored pointers through a temporary. Only these two 64-bit values
        // change, and no other routine is called.
        OdRxObject* num = (OdRxObject*)(*(long*)a);
        *(long*)a = *(long*)pObject;
        *(long*)pObject = (long)num;
        return a;
    }

    internal static unsafe int GetIntValueVf(IntSlotVf* a)
    {
        // Reads the first four bytes of the slot as an int.
        return *(int*)a;
    }

    internal static unsafe int GetIntValueVg(IntSlotVg* a)
    {
        // Reads the first four bytes of the slot as an int, the same way GetIntValueVf does.
        return *(int*)a;
    }

    internal static unsafe NativeStandard.Blob8Slot027* ConstructListCursor(NativeStandard.Blob8Slot027* a, NativeStandard.Blob48Slot038* node, NativeStandard.Blob16Slot101* list)
    {
        *(long*)a = (long)node;
        // A cursor is just the node address. The list argument is accepted but not stored.
        return a;
    }

    internal static unsafe NativeStandard.Blob8Slot090* ConstructListCursorWh(NativeStandard.Blob8Slot090* a, NativeStandard.Blob48Slot038* node, NativeStandard.Blob16Slot101* list)
    {
        *(long*)a = (long)node;
        // Stores only the node address. The list argument is ignored.
        return a;
    }

    internal static unsafe NativeStandard.Blob8Slot025* ConstructMapCursor(NativeStandard.Blob8Slot025* a, NativeStandard.Blob56Slot036* node, NativeStandard.Blob16Slot099* list)
    {
        *(long*)a = (long)node;
        // Same single-address form as the list cursors, here for map nodes.
        return a;
    }

    internal static unsafe NativeStandard.ListCursorWrapper* ConstructListIterator(NativeStandard.ListCursorWrapper* a, NativeStandard.Blob48Slot038* node, NativeStandard.Blob16Slot101* list)
    {
        *(long*)a = (long)node;
        // The iterator stores only the node, which is why IsIteratorEqual can compare it as one
        // 64-bit value.
        return a;
    }

    internal static unsafe NativeStandard.ListCursorAlt* ConstructMapIterator(NativeStandard.ListCursorAlt* a, NativeStandard.Blob56Slot036* node, NativeStandard.Blob16Slot099* list)
    {
        *(long*)a = (long)node;
        // Stores the node address, which IsIteratorEqualWn compares later.
        return a;
    }

    internal static unsafe NativeStandard.ListEndRef* PassThroughWm(NativeStandard.ListEndRef* _Val)
    {
        // Returns _Val unchanged.
        return _Val;
    }

    internal static unsafe NativeStandard.ListNodeRef* PassThroughVv(NativeStandard.ListNodeRef* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandard.ListNodeRef* GetListEndUyAlt(NativeStandard.Blob8Slot027* a)
    {
        // Same computation as GetListEndUy: the stored node address plus 32 bytes.
        return (NativeStandard.ListNodeRef*)(*(long*)a + 32);
    }

    internal static unsafe bool IsIteratorEqual(NativeStandard.ListCursorWrapper* a, NativeStandard.ListCursorWrapper* _Right)
    {
        // Opposite result of IsIteratorNotEqual for the same two cursors.
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe NativeStandard.Blob8Slot079* ConstructListNodeRef(NativeStandard.Blob8Slot079* a, NativeStandard.Blob48Slot038* _Pnode, NativeStandard.Blob16Slot101* _Plist)
    {
        *(long*)a = (long)_Pnode;
        // Stores _Pnode. _Plist is ignored.
        return a;
    }

    internal static unsafe NativeStandard.Blob16Slot101* CastToMapHead(NativeStandard.MapCursorBase* a)
    {
        // Returns the same address under another pointer type, so the cursor base and the head
        // share one address.
        return (NativeStandard.Blob16Slot101*)a;
    }

    internal static unsafe NativeStandard.ListSentinel* CastToMapEnd(NativeStandard.MapCursorBase* a)
    {
        // Same address, retyped as a sentinel.
        return (NativeStandard.ListSentinel*)a;
    }

    internal static unsafe NativeStandard.ListSentinel* CastToMapEndAlt(NativeStandard.MapCursorBase* a)
    {
        // Same address, retyped as a sentinel, identical to CastToMapEnd.
        return (NativeStandard.ListSentinel*)a;
    }

    internal static unsafe NativeStandard.ListSentinel* PassThroughSentinel(NativeStandard.ListSentinel* a, NativeStandard.ListSentinel* _Al)
    {
        // Returns a. _Al is not read.
        return a;
    }

    internal static unsafe NativeStandard.ListEndRef* GetListEndWlAlt(NativeStandard.Blob8Slot025* a)
    {
        // Same computation as GetListEndWl.
        return (NativeStandard.ListEndRef*)(*(long*)a + 32);
    }

    internal static unsafe NativeStandard.Blob8Slot077* ConstructMapNodeRef(NativeStandard.Blob8Slot077* a, NativeStandard.Blob56Slot036* _Pnode, NativeStandard.Blob16Slot099* _Plist)
    {
        *(long*)a = (long)_Pnode;
        // Stores _Pnode. _Plist is ignored.
        return a;
    }

    internal static unsafe NativeStandard.Blob16Slot099* CastToDocumentHead(NativeStandard.DocumentCursorBase* a)
    {
        // Returns the same address retyped as the document head.
        return (NativeStandard.Blob16Slot099*)a;
    }

    internal static unsafe NativeStandard.ListSentinel* AssignSentinel(NativeStandard.ListSentinel* a, NativeStandard.ListSentinel* source)
    {
        // Nothing is copied from source, and a is returned as is.
        return a;
    }

    internal static unsafe NativeStandard.ListNodeRef* GetListEndWi(NativeStandard.ListCursorWrapper* a)
    {
        // The iterator's stored node address plus 32 bytes.
        return (NativeStandard.ListNodeRef*)(*(long*)a + 32);
    }

    internal static unsafe NativeStandard.ListSentinel* CastToSentinel(NativeStandard.MapSentinel* a)
    {
        // Same address under the list sentinel type.
        return (NativeStandard.ListSentinel*)a;
    }

    internal static unsafe NativeStandard.ListSentinel* CastToSentinelAlt(NativeStandard.MapSentinel* a)
    {
        // Identical to CastToSentinel.
        return (NativeStandard.ListSentinel*)a;
    }

    internal static unsafe NativeStandard.ListEndRef* GetListEndWn(NativeStandard.ListCursorAlt* a)
    {
        // The stored node address plus 32 bytes, for the alternate cursor form.
        return (NativeStandard.ListEndRef*)(*(long*)a + 32);
    }

    internal static unsafe QString* ConstructQStringFromChars(QString* a, f.CharSequence* ch)
    {
        *(long*)a = QString_fromAscii((sbyte*)ch, 7);
        // Stores the 64-bit result of QString_fromAscii in a. The ch argument is passed as signed
        // bytes together with the constant second argument shown.
        return a;
    }

    /// <summary>
    /// Logs an int return. The int is boxed as System.Int32 in the argument array.
    /// </summary>
    internal static unsafe int TraceReturnInt(char* lpszFile, int lLine, char* lpszFunc, int arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the descriptor reference as given, with no member of it called here.
    /// </summary>
    internal static unsafe System.ComponentModel.ICustomTypeDescriptor TraceReturnCustomTypeDescriptor(char* lpszFile, int lLine, char* lpszFunc, System.ComponentModel.ICustomTypeDescriptor arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the collection reference itself, not its items.
    /// </summary>
    internal static unsafe global::Teigha.Windows.Data.DataItemCollection TraceReturnDataItemCollection(char* lpszFile, int lLine, char* lpszFunc, global::Teigha.Windows.Data.DataItemCollection arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the Collection object reference, so later additions are visible through the same
    /// object.
    /// </summary>
    internal static unsafe System.Collections.ObjectModel.Collection<global::Teigha.Windows.Data.UIFontInfo> TraceReturnUIFontInfoCollection(char* lpszFile, int lLine, char* lpszFunc, System.Collections.ObjectModel.Collection<global::Teigha.Windows.Data.UIFontInfo> arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Same as TraceReturnDocumentCollection except that the entry is tagged APIType.eInternal.
    /// </summary>
    internal static unsafe DocumentCollection TraceReturnInternalDocumentCollection(char* lpszFile, int lLine, char* lpszFunc, DocumentCollection arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.eInternal,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Same as TraceReturnBool except that the entry is tagged APIType.eInternal.
    /// </summary>
    internal static unsafe bool TraceReturnInternalBool(char* lpszFile, int lLine, char* lpszFunc, bool arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.eInternal,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the DocumentWindow reference with the public tag.
    /// </summary>
    internal static unsafe global::Teigha.Windows.DocumentWindow TraceReturnDocumentWindow(char* lpszFile, int lLine, char* lpszFunc, global::Teigha.Windows.DocumentWindow arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Public-tag counterpart of TraceReturnInternalDocumentCollection.
    /// </summary>
    internal static unsafe DocumentCollection TraceReturnDocumentCollection(char* lpszFile, int lLine, char* lpszFunc, DocumentCollection arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the window reference and returns it unchanged.
    /// </summary>
    internal static unsafe global::Teigha.Windows.NonFinalizableWindow TraceReturnNonFinalizableWindow(char* lpszFile, int lLine, char* lpszFunc, global::Teigha.Windows.NonFinalizableWindow arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs a Version reference. A null Version is logged and returned as null.
    /// </summary>
    internal static unsafe Version TraceReturnVersion(char* lpszFile, int lLine, char* lpszFunc, Version arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the window collection reference with the public tag.
    /// </summary>
    internal static unsafe global::Teigha.ApplicationServices.DocumentWindowCollection TraceReturnDocumentWindowCollection(char* lpszFile, int lLine, char* lpszFunc, global::Teigha.ApplicationServices.DocumentWindowCollection arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Returns arg untouched, so its runtime type is preserved for the caller.
    /// </summary>
    internal static unsafe object TraceReturnObject(char* lpszFile, int lLine, char* lpszFunc, object arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Boxing a bool? with no value stores a null element, while a set value is boxed as a plain
    /// bool. The log data therefore cannot tell bool? apart from bool.
    /// </summary>
    internal static unsafe bool? TraceReturnNullableBool(char* lpszFile, int lLine, char* lpszFunc, bool? arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// The System.Windows point is a struct, so the log holds a boxed copy.
    /// </summary>
    internal static unsafe System.Windows.Point TraceReturnWpfPoint(char* lpszFile, int lLine, char* lpszFunc, System.Windows.Point arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// The System.Drawing point is a struct, so the log holds a boxed copy taken at this call.
    /// </summary>
    internal static unsafe System.Drawing.Point TraceReturnDrawingPoint(char* lpszFile, int lLine, char* lpszFunc, System.Drawing.Point arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// The System.Windows size is boxed by value into the argument array.
    /// </summary>
    internal static unsafe System.Windows.Size TraceReturnWpfSize(char* lpszFile, int lLine, char* lpszFunc, System.Windows.Size arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// The System.Drawing size is boxed by value into the argument array.
    /// </summary>
    internal static unsafe System.Drawing.Size TraceReturnDrawingSize(char* lpszFile, int lLine, char* lpszFunc, System.Drawing.Size arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }

    /// <summary>
    /// Logs the DataBindings reference with the public tag and returns it.
    /// </summary>
    internal static unsafe global::Teigha.Windows.Data.DataBindings TraceReturnDataBindings(char* lpszFile, int lLine, char* lpszFunc, global::Teigha.Windows.Data.DataBindings arg)
    {
        bool flag = IsApiLoggingEnabled(doNotify: false, askUseSpecial: false);
        if (flag)
        {
            object[] args = new object[1] { arg };
            object arg2 = new Logging.LogData(args);
            new Logging.APILogger(
                Logging.APILogger.APIType.ePublic,
                Logging.APILogger.LogType.eReturn,
                new string(lpszFile),
                lLine,
                new string(lpszFunc),
                (Logging.LogData)arg2
            );
        }
        return arg;
    }
}
