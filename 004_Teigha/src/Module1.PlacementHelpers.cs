/*
 * Helpers that let managed code work with native drawing-database objects through raw memory, in
 * which most wrappers are a single 8-byte slot holding a native address. Getters read that slot,
 * while Init, Clear, Move, Swap and Assign helpers write it. Shared arrays keep a
 * reference-counted header 16 bytes before their data pointer, and several helpers step back to
 * reach it. Overrule helpers forward calls to the native base implementations and tie native
 * overrules to managed instances through GCHandle slots: allocate first, then set or get, and free
 * last. Placement new/delete pairs and a DWG-to-DXF type mapping complete the set.
 */
using OdRxObjectPtr = System.IntPtr;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

internal partial class Module1
{
		/// <summary>
		/// Returns false, and the U1 attribute marshals it as a single byte, so a native caller
		/// reading a one-byte bool sees 0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Gives the same one-byte false as AlwaysFalse; the two are separate entry points with
		/// identical results.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool AlwaysFalseStyle()
		{
			return false;
		}

		/// <summary>
		/// Hands back the same pointer without reading or copying the string it addresses; a null
		/// argument comes back as null.
		/// </summary>
		internal unsafe static OdString* ForwardString(OdString* value)
		{
			return value;
		}

		/// <summary>
		/// Passes the token pointer through unchanged and dereferences nothing.
		/// </summary>
		internal unsafe static MovableToken* ForwardPlotStyleValue(MovableToken* value)
		{
			return value;
		}

		/// <summary>
		/// Passes the 2D point pointer through unchanged.
		/// </summary>
		internal unsafe static OdGePoint2d* ForwardPoint2d(OdGePoint2d* value)
		{
			return value;
		}

		/// <summary>
		/// Placement form of new: size and tag are ignored, and location is returned as is so the
		/// object is built in storage the caller already owns. The tag type only selects this
		/// overload.
		/// </summary>
		internal unsafe static void* PlacementNew(ulong size, void* location, ob.__clr_placement_new_t tag)
		{
			return location;
		}

		/// <summary>
		/// Same placement behaviour, chosen by the ji tag type.
		/// </summary>
		internal unsafe static void* PlacementNew(ulong size, void* location, ji.__clr_placement_new_t tag)
		{
			return location;
		}

		/// <summary>
		/// Placement delete paired with the ji placement new; it frees nothing because the storage
		/// at location belongs to whoever supplied it.
		/// </summary>
		internal unsafe static void delete(void* memory, void* location, ji.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Worked example: if the array's first 8 bytes hold 0x2010, the header handed to the
		/// release call is at 0x2000. The array slot itself is not cleared here.
		/// </summary>
		internal unsafe static void ReleaseBuffer(NativeDbCurveArray* array)
		{
			// Steps back 16 bytes from the stored data pointer to reach the buffer header before
			// handing it to DbCurveArrayBuffer_release; passing the data pointer itself would address the wrong memory.
			DbCurveArrayBuffer_release((NativeDbCurveArray.Buffer*)(*(long*)(array) - 16L));
		}

		/// <summary>
		/// Returns target so the call can be used as an expression; source keeps its pointer, and
		/// only the 8-byte data pointer moves, never the elements.
		/// </summary>
		[SpecialName]
		internal unsafe static bux* CopyReference(bux* target, bux* source)
		{
			// Target and source end up sharing one buffer, so aqas is called on the header to
			// account for the extra holder; the header is again found 16 bytes before the data
			// pointer.
			long value = *(long*)(source);
			*(long*)(target) = value;
			aqas((OdRefCounter*)(value - 16L));
			return target;
		}

		/// <summary>
		/// Reads the first 8 bytes of the slot as the surface address; no counting call is made, so
		/// the slot remains the holder.
		/// </summary>
		internal unsafe static OdDbNurbSurface* GetSurface(DbNurbSurfacePtr* ptr)
		{
			return (OdDbNurbSurface*)(*(long*)(ptr));
		}

		/// <summary>
		/// Same slot read as GetSurface, typed as a curve.
		/// </summary>
		internal unsafe static OdDbCurve* GetCurve(NativeRecord094* ptr)
		{
			return (OdDbCurve*)(*(long*)(ptr));
		}

		/// <summary>
		/// Expects the header address itself, not a data pointer, so callers step back 16 bytes
		/// first, for example through GetBufferHeader.
		/// </summary>
		internal unsafe static void FreeBuffer(NativeDbCurveArray.Buffer* buffer)
		{
			aqas((OdRefCounter*)(buffer));
		}

		/// <summary>
		/// Converts a data pointer to its header address by subtracting 16; GetBufferHeaderAlt
		/// performs the identical computation.
		/// </summary>
		internal unsafe static NativeDbCurveArray.Buffer* GetBufferHeader(NativeDbCurveArray* array)
		{
			return (NativeDbCurveArray.Buffer*)(*(long*)(array) - 16L);
		}

		internal unsafe static NativeDbCurveArray.Buffer* GetBufferHeaderAlt(NativeDbCurveArray* array)
		{
			return (NativeDbCurveArray.Buffer*)(*(long*)(array) - 16L);
		}

		/// <summary>
		/// Reads the counter in the header: a count of 1 gives false and 2 or more gives true,
		/// meaning another array holds the same buffer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool HasMultipleReferences(NativeDbCurveArray* array)
		{
			return OdRefCounter_count((OdRefCounter*)(*(long*)(array) - 16L)) > 1;
		}

		/// <summary>
		/// Moves the curve pointer into element and zeroes value, so only one slot holds it
		/// afterwards; element's previous pointer is overwritten with no release call.
		/// </summary>
		internal unsafe static void MoveCurve(NativeRecord094* element, NativeRecord094* value)
		{
			*(long*)(element) = *(long*)(value);
			*(long*)(value) = 0L;
		}

		/// <summary>
		/// Same transfer as MoveCurve but returns target, so it can initialise a fresh slot in an
		/// expression.
		/// </summary>
		internal unsafe static NativeRecord094* InitMoveCurve(NativeRecord094* target, NativeRecord094* source)
		{
			*(long*)(target) = *(long*)(source);
			*(long*)(source) = 0L;
			return target;
		}

		internal unsafe static void CopyCurves(NativeDbCurveArray* array, NativeRecord094* dest, NativeRecord094* source, uint length)
		{
			// The array argument is not used; DbCurvePtrAllocator_copy copies length elements from source to dest.
			DbCurvePtrAllocator_copy(dest, source, length);
		}

		/// <summary>
		/// Passes the element pointer through unchanged.
		/// </summary>
		internal unsafe static NativeRecord094* ForwardCurvePointer(NativeRecord094* value)
		{
			return value;
		}

		/// <summary>
		/// Same read as GetCurve.
		/// </summary>
		internal unsafe static OdDbCurve* GetCurveTarget(NativeRecord094* ptr)
		{
			return (OdDbCurve*)(*(long*)(ptr));
		}

		/// <summary>
		/// Placement new for the nr tag: size and tag are ignored and location is returned.
		/// </summary>
		internal unsafe static void* PlacementNew(ulong size, void* location, nr.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ab.__clr_placement_new_t tag)
		{
			return location;
		}

		/// <summary>
		/// Placement delete for the ab tag, with nothing to free.
		/// </summary>
		internal unsafe static void delete(void* memory, void* location, ab.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reads the iterator address from the slot without any counting call.
		/// </summary>
		internal unsafe static OdDbObjectContextCollectionIterator* GetIteratorTarget(DbObjectContextCollectionIteratorPtr* ptr)
		{
			return (OdDbObjectContextCollectionIterator*)(*(long*)(ptr));
		}

		/// <summary>
		/// Zeroes the slot first, so ammh starts from an empty slot rather than from whatever bytes
		/// were there. It then passes the raw object read from source, whose slot is left
		/// unchanged.
		/// </summary>
		internal unsafe static bdu* AssignFromObjectPtr(bdu* ptr, OdRxObjectPtr* source)
		{
			*(long*)(ptr) = 0L;
			ammh(ptr, (OdRxObject*)(*(long*)(source)));
			return ptr;
		}

		internal unsafe static OdDbObjectContext* GetObjectContext(DbObjectContextPtr* ptr)
		{
			return (OdDbObjectContext*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, mf.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, mf.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Writes null into the slot without releasing what it held and returns the same pointer.
		/// </summary>
		internal unsafe static abl* ClearPointer(abl* ptr)
		{
			*(long*)(ptr) = 0L;
			return ptr;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ja.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ee.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, rc.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, rc.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, rl.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, rl.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reinterprets the managed-side overrule as the native object overrule and runs the base
		/// open with the same subject and mode, returning its result unchanged.
		/// </summary>
		internal unsafe static OdResult CallObjectOverruleOpen(MgObjectOverrule* overrule, OdDbObject* subject, OdDb.OpenMode mode)
		{
			return OdDbObjectOverrule_open((OdDbObjectOverrule*)(overrule), subject, mode);
		}

		/// <summary>
		/// Base close forward, built the same way as CallObjectOverruleOpen.
		/// </summary>
		internal unsafe static OdResult CallObjectOverruleClose(MgObjectOverrule* overrule, OdDbObject* subject)
		{
			return OdDbObjectOverrule_close((OdDbObjectOverrule*)(overrule), subject);
		}

		/// <summary>
		/// Base erase forward; erasing crosses as a one-byte bool.
		/// </summary>
		internal unsafe static OdResult CallObjectOverruleErase(MgObjectOverrule* overrule, OdDbObject* subject, [MarshalAs(UnmanagedType.U1)] bool erasing)
		{
			return OdDbObjectOverrule_erase((OdDbObjectOverrule*)(overrule), subject, erasing);
		}

		/// <summary>
		/// Forwards subject and classId unchanged to OdDbPropertiesOverrule_getClassID and returns
		/// its result.
		/// </summary>
		internal unsafe static OdResult CallPropertiesOverruleIsApplicable(MgPropertiesOverrule* overrule, OdDbObject* subject, void* classId)
		{
			return OdDbPropertiesOverrule_getClassID((OdDbPropertiesOverrule*)(overrule), subject, classId);
		}

		/// <summary>
		/// Forwards to the base list routine; nothing is returned.
		/// </summary>
		internal unsafe static void CallPropertiesOverruleApply(MgPropertiesOverrule* overrule, OdDbEntity* subject)
		{
			OdDbPropertiesOverrule_list((OdDbPropertiesOverrule*)(overrule), subject);
		}

		internal unsafe static MgPropertiesOverrule* GetMgPropertiesOverrule(MgPropertiesOverrulePtr* ptr)
		{
			return (MgPropertiesOverrule*)(*(long*)(ptr));
		}

		/// <summary>
		/// The slot stores a GCHandle as an integer, which is rebuilt here to read Target. An empty
		/// target gives null, a target of another type makes the cast throw InvalidCastException,
		/// and the slot must already hold an allocated handle.
		/// </summary>
		[SecuritySafeCritical]
		internal unsafe static PropertiesOverrule GetPropertiesOverrule(PropertiesOverruleHandle* handle)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			return (PropertiesOverrule)gchandle.Target;
		}

		/// <summary>
		/// Replaces the Target of the handle already in the slot, so the slot value does not change
		/// and no new handle is allocated.
		/// </summary>
		[DebuggerStepThrough]
		[SecurityCritical]
		internal unsafe static PropertiesOverruleHandle* SetPropertiesOverrule(PropertiesOverruleHandle* handle, PropertiesOverrule target)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			gchandle.Target = target;
			PropertiesOverruleHandle* result = handle;
			return result;
		}

		internal unsafe static MgObjectOverrule* GetMgObjectOverrule(MgObjectOverrulePtr* ptr)
		{
			return (MgObjectOverrule*)(*(long*)(ptr));
		}

		/// <summary>
		/// Object-overrule counterpart of GetPropertiesOverrule, with the same null and wrong-type
		/// behaviour.
		/// </summary>
		[SecuritySafeCritical]
		internal unsafe static ObjectOverrule GetObjectOverrule(ObjectOverruleHandle* handle)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			return (ObjectOverrule)gchandle.Target;
		}

		/// <summary>
		/// Object-overrule counterpart of SetPropertiesOverrule, which updates the existing
		/// handle's Target.
		/// </summary>
		[DebuggerStepThrough]
		[SecurityCritical]
		internal unsafe static ObjectOverruleHandle* SetObjectOverrule(ObjectOverruleHandle* handle, ObjectOverrule target)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			gchandle.Target = target;
			ObjectOverruleHandle* result = handle;
			return result;
		}

		/// <summary>
		/// Transfers the pointer to target and zeroes source; target's old value is overwritten
		/// with no release call.
		/// </summary>
		internal unsafe static abl* MovePointer(abl* target, abl* source)
		{
			*(long*)(target) = *(long*)(source);
			*(long*)(source) = 0L;
			return target;
		}

		internal unsafe static abl* ForwardPointer(abl* value)
		{
			return value;
		}

		/// <summary>
		/// Stores the raw overrule address in the slot; mod is not read and no counting call is
		/// made.
		/// </summary>
		internal unsafe static MgPropertiesOverrulePtr* InitMgPropertiesOverrule(MgPropertiesOverrulePtr* ptr, MgPropertiesOverrule* overrule, OdRxObjMod mod)
		{
			*(long*)(ptr) = (long)overrule;
			return ptr;
		}

		/// <summary>
		/// Passes the block straight to odrxFree; FreeRawMemory and its Alt variants do the same.
		/// </summary>
		internal unsafe static void FreeMemory(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Same as InitMgPropertiesOverrule for object overrules; mod is ignored.
		/// </summary>
		internal unsafe static MgObjectOverrulePtr* InitMgObjectOverrule(MgObjectOverrulePtr* ptr, MgObjectOverrule* overrule, OdRxObjMod mod)
		{
			*(long*)(ptr) = (long)overrule;
			return ptr;
		}

		internal unsafe static void FreeRawMemory(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Runs only the native destructor through the object overrule type; the storage is
		/// released separately, since odrxFree is not called here.
		/// </summary>
		internal unsafe static void ReleaseMgObjectOverruleBase(MgObjectOverruleBase* overrule)
		{
			ObjectOverrule_destruct((NativeObjectOverrule*)(overrule));
		}

		internal unsafe static void ReleaseMgObjectOverrule(MgObjectOverrule* overrule)
		{
			ObjectOverrule_destruct((NativeObjectOverrule*)(overrule));
		}

		/// <summary>
		/// Properties-overrule counterpart of the destructor calls above, again with no memory
		/// release.
		/// </summary>
		internal unsafe static void ReleaseMgPropertiesOverruleBase(MgPropertiesOverruleBase* overrule)
		{
			PropertiesOverrule_destruct((NativePropertiesOverrule*)(overrule));
		}

		internal unsafe static void ReleaseMgPropertiesOverrule(MgPropertiesOverrule* overrule)
		{
			PropertiesOverrule_destruct((NativePropertiesOverrule*)(overrule));
		}

		/// <summary>
		/// Destroys through the common overrule base type; ReleasePropertiesOverrule does the same
		/// for properties overrules.
		/// </summary>
		internal unsafe static void ReleaseObjectOverrule(OdDbObjectOverrule* overrule)
		{
			OdRxOverrule_destruct((OdRxOverrule*)(overrule));
		}

		internal unsafe static void ReleasePropertiesOverrule(OdDbPropertiesOverrule* overrule)
		{
			OdRxOverrule_destruct((OdRxOverrule*)(overrule));
		}

		internal unsafe static void FreeRawMemoryAlt(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Frees the handle and then zeroes the slot. After that a get or set would rebuild an
		/// unallocated GCHandle and throw InvalidOperationException, and a second free throws as
		/// well.
		/// </summary>
		[SecurityCritical]
		[DebuggerStepThrough]
		internal unsafe static void FreePropertiesOverruleHandle(PropertiesOverruleHandle* handle)
		{
			((GCHandle)new IntPtr(*(long*)(handle))).Free();
			*(long*)(handle) = 0L;
		}

		internal unsafe static void FreeRawMemoryAlt2(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Object-overrule counterpart of FreePropertiesOverruleHandle, which frees the handle and
		/// then zeroes the slot.
		/// </summary>
		[SecurityCritical]
		[DebuggerStepThrough]
		internal unsafe static void FreeObjectOverruleHandle(ObjectOverruleHandle* handle)
		{
			((GCHandle)new IntPtr(*(long*)(handle))).Free();
			*(long*)(handle) = 0L;
		}

		/// <summary>
		/// Allocates a normal GCHandle with no target and stores it as an integer; this must come
		/// before any set or get. Running it on a slot that already holds a handle overwrites that
		/// handle without freeing it.
		/// </summary>
		[SecuritySafeCritical]
		[DebuggerStepThrough]
		internal unsafe static PropertiesOverruleHandle* AllocatePropertiesOverruleHandle(PropertiesOverruleHandle* handle)
		{
			*(long*)(handle) = (long)((IntPtr)GCHandle.Alloc(null)).ToPointer();
			return handle;
		}

		/// <summary>
		/// Object-overrule counterpart of AllocatePropertiesOverruleHandle.
		/// </summary>
		[SecuritySafeCritical]
		[DebuggerStepThrough]
		internal unsafe static ObjectOverruleHandle* AllocateObjectOverruleHandle(ObjectOverruleHandle* handle)
		{
			*(long*)(handle) = (long)((IntPtr)GCHandle.Alloc(null)).ToPointer();
			return handle;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, nx.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ib.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ib.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Registers amqv to run at process exit through _atexit_m; each call adds another
		/// registration.
		/// </summary>
		internal unsafe static void RegisterExitHandler2()
		{
			_atexit_m(&amqv);
		}

		/// <summary>
		/// Runs the base object destructor on the stream; memory is not released here.
		/// </summary>
		internal unsafe static void ReleaseFlatMemStream(OdFlatMemStream* stream)
		{
			OdRxObject_destruct((OdRxObject*)(stream));
		}

		/// <summary>
		/// Same base destructor call for dak; the dal and dam variants below match it.
		/// </summary>
		internal unsafe static void ReleaseRxObject(dak* obj)
		{
			OdRxObject_destruct((OdRxObject*)(obj));
		}

		internal unsafe static void ReleaseRxObjectAlt(dal* obj)
		{
			OdRxObject_destruct((OdRxObject*)(obj));
		}

		internal unsafe static void ReleaseRxObjectAlt2(dam* obj)
		{
			OdRxObject_destruct((OdRxObject*)(obj));
		}

		/// <summary>
		/// True exactly when the slot holds a nonzero address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool HasHandle(UnknownPtr* ptr)
		{
			return *(long*)(ptr) != 0L;
		}

		/// <summary>
		/// Returns the stored interface address as is, making no counting call.
		/// </summary>
		internal unsafe static IUnknown* GetUnknown(UnknownPtr* ptr)
		{
			return (IUnknown*)(*(long*)(ptr));
		}

		/// <summary>
		/// Empty body: the object is left untouched, and DestroyNoOp below behaves the same.
		/// </summary>
		internal unsafe static void ReleaseNoOp(dam* obj)
		{
		}

		internal unsafe static void DestroyNoOp(dam* obj)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, om.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, cv.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, cv.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reads the ordinate dimension address from its slot.
		/// </summary>
		internal unsafe static OdDbOrdinateDimension* GetOrdinateDimension(DbOrdinateDimensionPtr* ptr)
		{
			return (OdDbOrdinateDimension*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, de.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, de.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Passes every argument through unchanged to the base osnap routine, including the
		/// snapPoints array, and returns its result.
		/// </summary>
		internal unsafe static OdResult CallOsnapOverrule(MgOsnapOverrule* overrule, OdDbEntity* subject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* worldToEye, NativePoint3dArray* snapPoints)
		{
			return OdDbOsnapOverrule_getOsnapPoints((OdDbOsnapOverrule*)(overrule), subject, osnapMode, gsSelectionMark, pickPoint, lastPoint, worldToEye, snapPoints);
		}

		/// <summary>
		/// Same forward with the additional insertion matrix, which selects the nine-argument
		/// native overload.
		/// </summary>
		internal unsafe static OdResult CallOsnapOverruleWithInsertion(MgOsnapOverrule* overrule, OdDbEntity* subject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* worldToEye, NativePoint3dArray* snapPoints, OdGeMatrix3d* insertionMatrix)
		{
			return OdDbOsnapOverrule_getOsnapPoints((OdDbOsnapOverrule*)(overrule), subject, osnapMode, gsSelectionMark, pickPoint, lastPoint, worldToEye, snapPoints, insertionMatrix);
		}

		/// <summary>
		/// Returns the base isContentSnappable answer as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool CallOsnapOverruleIsApplicable(MgOsnapOverrule* overrule, OdDbEntity* subject)
		{
			return OdDbOsnapOverrule_isContentSnappable((OdDbOsnapOverrule*)(overrule), subject);
		}

		internal unsafe static MgOsnapOverrule* GetMgOsnapOverrule(MgOsnapOverrulePtr* ptr)
		{
			return (MgOsnapOverrule*)(*(long*)(ptr));
		}

		/// <summary>
		/// Osnap counterpart of the GCHandle getters: null for an empty target, and an exception
		/// for a wrong type.
		/// </summary>
		[SecuritySafeCritical]
		internal unsafe static OsnapOverrule GetOsnapOverrule(OsnapOverruleHandle* handle)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			return (OsnapOverrule)gchandle.Target;
		}

		/// <summary>
		/// Updates the Target of the osnap handle already in the slot; the slot value stays the
		/// same.
		/// </summary>
		[SecurityCritical]
		[DebuggerStepThrough]
		internal unsafe static OsnapOverruleHandle* SetOsnapOverrule(OsnapOverruleHandle* handle, OsnapOverrule target)
		{
			GCHandle gchandle = (GCHandle)new IntPtr(*(long*)(handle));
			gchandle.Target = target;
			OsnapOverruleHandle* result = handle;
			return result;
		}

		/// <summary>
		/// Stores the raw osnap overrule address; mod is not read.
		/// </summary>
		internal unsafe static MgOsnapOverrulePtr* InitMgOsnapOverrule(MgOsnapOverrulePtr* ptr, MgOsnapOverrule* overrule, OdRxObjMod mod)
		{
			*(long*)(ptr) = (long)overrule;
			return ptr;
		}

		internal unsafe static void FreeOsnapMemory(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Runs the native osnap destructor only; ReleaseMgOsnapOverrule does the same.
		/// </summary>
		internal unsafe static void ReleaseMgOsnapOverruleBase(MgOsnapOverruleBase* overrule)
		{
			OsnapOverrule_destruct((NativeOsnapOverrule*)(overrule));
		}

		internal unsafe static void ReleaseMgOsnapOverrule(MgOsnapOverrule* overrule)
		{
			OsnapOverrule_destruct((NativeOsnapOverrule*)(overrule));
		}

		/// <summary>
		/// Destroys the osnap overrule through the common overrule base type.
		/// </summary>
		internal unsafe static void ReleaseOsnapOverrule(OdDbOsnapOverrule* overrule)
		{
			OdRxOverrule_destruct((OdRxOverrule*)(overrule));
		}

		internal unsafe static void FreeOsnapMemoryAlt(void* memory)
		{
			odrxFree(memory);
		}

		/// <summary>
		/// Frees the osnap handle and then zeroes the slot, so a later get, set or second free
		/// throws.
		/// </summary>
		[DebuggerStepThrough]
		[SecurityCritical]
		internal unsafe static void FreeOsnapOverruleHandle(OsnapOverruleHandle* handle)
		{
			((GCHandle)new IntPtr(*(long*)(handle))).Free();
			*(long*)(handle) = 0L;
		}

		/// <summary>
		/// Allocates an empty normal handle for the osnap slot; this must precede any set or get.
		/// </summary>
		[SecuritySafeCritical]
		[DebuggerStepThrough]
		internal unsafe static OsnapOverruleHandle* AllocateOsnapOverruleHandle(OsnapOverruleHandle* handle)
		{
			*(long*)(handle) = (long)((IntPtr)GCHandle.Alloc(null)).ToPointer();
			return handle;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, oo.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, oo.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Maps a DWG value type onto the DXF code family that stores it. Any value without a case,
		/// including 0, 6 and anything above 14, gives Invalid.
		/// </summary>
		internal static DxfCode MapDwgTypeToDxfCode(DwgDataType dataType)
		{
			DxfCode result;
			// Subtracting 1 shifts the cases, so input 1 is case 0 (Real), 5 is case 4 (Text), 13
			// is case 12 (Int64), and 0 becomes -1, which falls to default.
			switch ((int)dataType - 1)
			{
			case 0:
				result = DxfCode.Real;
				break;
			case 1:
				result = DxfCode.Int32;
				break;
			case 2:
				result = DxfCode.Int16;
				break;
			case 3:
				result = DxfCode.Int8;
				break;
			case 4:
				result = DxfCode.Text;
				break;
			// Inputs 7 through 11 all give DimensionBlock; input 6, which is case 5, has no case
			// and is Invalid.
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
				result = DxfCode.DimensionBlock;
				break;
			// Inputs 12 and 14 share XReal, while 13, lying between them, maps to Int64.
			case 11:
			case 13:
				result = DxfCode.XReal;
				break;
			case 12:
				result = DxfCode.Int64;
				break;
			default:
				result = DxfCode.Invalid;
				break;
			}
			return result;
		}

		/// <summary>
		/// Reads the evaluation variant address from its slot; GetEvalVariantAlt is identical.
		/// </summary>
		internal unsafe static OdDbEvalVariant* GetEvalVariant(NativeRecord128* ptr)
		{
			return (OdDbEvalVariant*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ay.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ay.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbEvalVariant* GetEvalVariantAlt(NativeRecord128* ptr)
		{
			return (OdDbEvalVariant*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, qi.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, qi.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbPlaneSurface* GetPlaneSurface(DbPlaneSurfacePtr* ptr)
		{
			return (OdDbPlaneSurface*)(*(long*)(ptr));
		}

		internal unsafe static OdDbRegion* GetRegion(DbRegionPtr* ptr)
		{
			return (OdDbRegion*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, lf.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, lf.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, mn.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, mn.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbPlotSettings* GetPlotSettings(DbPlotSettingsPtr* ptr)
		{
			return (OdDbPlotSettings*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, eb.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, eb.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, sj.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, sj.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Returns the same address retyped, so the first bytes of the plot style data are read as
		/// an entity colour.
		/// </summary>
		internal unsafe static OdCmEntityColor* AsEntityColor(OdPsPlotStyleData* data)
		{
			return (OdCmEntityColor*)(data);
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, fw.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, fw.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Steps back 16 bytes from the data pointer and hands that header to FreeBlock; the array
		/// slot is left as it is.
		/// </summary>
		internal unsafe static void ReleaseStyleArray(NativeBlockHeader* array)
		{
			FreeBlock((NativeBlockHeader.Buffer*)(*(long*)(array) - 16L));
		}

		/// <summary>
		/// Returns target; source keeps the same data pointer, and the elements are not copied.
		/// </summary>
		[SpecialName]
		internal unsafe static NativeBlockHeader* CopyStyleArray(NativeBlockHeader* target, NativeBlockHeader* source)
		{
			long value = *(long*)(source);
			*(long*)(target) = value;
			// Both arrays now share one buffer; aqas is told of the new holder through the header
			// 16 bytes before the data.
			aqas((OdRefCounter*)(value - 16L));
			return target;
		}

		/// <summary>
		/// Calls amvp with the index and then amvq before computing the address. The data pointer
		/// is read only after both return, so the result reflects what the array holds at that
		/// point.
		/// </summary>
		internal unsafe static MovableToken* GetStyleAt(NativeBlockHeader* array, uint index)
		{
			amvp(array, index);
			amvq(array);
			// Each element is 8 bytes, so index 3 addresses the data pointer plus 24; the multiply
			// is done in ulong, which keeps large indexes from wrapping at 32 bits.
			return (MovableToken*)((long)((ulong)index * 8UL) + *(long*)(array));
		}

		internal unsafe static OdPsPlotStyle* GetPlotStyle(MovableToken* ptr)
		{
			return (OdPsPlotStyle*)(*(long*)(ptr));
		}

		/// <summary>
		/// Moves the style pointer to target and zeroes source, leaving one holder.
		/// </summary>
		internal unsafe static MovableToken* MovePlotStyle(MovableToken* target, MovableToken* source)
		{
			*(long*)(target) = *(long*)(source);
			*(long*)(source) = 0L;
			return target;
		}

		/// <summary>
		/// Takes a header address directly, not a data pointer.
		/// </summary>
		internal unsafe static void FreeStyleBuffer(NativeBlockHeader.Buffer* buffer)
		{
			aqas((OdRefCounter*)(buffer));
		}

		internal unsafe static NativeBlockHeader.Buffer* GetStyleBufferHeader(NativeBlockHeader* array)
		{
			return (NativeBlockHeader.Buffer*)(*(long*)(array) - 16L);
		}

		internal unsafe static NativeBlockHeader.Buffer* GetStyleBufferHeaderAlt(NativeBlockHeader* array)
		{
			return (NativeBlockHeader.Buffer*)(*(long*)(array) - 16L);
		}

		/// <summary>
		/// Reads the counter at the header: 1 gives false, and 2 or more gives true, meaning the
		/// style buffer is shared.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool HasMultipleStyleReferences(NativeBlockHeader* array)
		{
			return OdRefCounter_count((OdRefCounter*)(*(long*)(array) - 16L)) > 1;
		}

		/// <summary>
		/// Same transfer as MovePlotStyle without a return value.
		/// </summary>
		internal unsafe static void MovePlotStyleValue(MovableToken* element, MovableToken* value)
		{
			*(long*)(element) = *(long*)(value);
			*(long*)(value) = 0L;
		}

		internal unsafe static MovableToken* ForwardPlotStyle(MovableToken* value)
		{
			return value;
		}

		internal unsafe static void CopyPlotStyles(NativeBlockHeader* array, MovableToken* dest, MovableToken* source, uint length)
		{
			// The array argument is not used; PlotStylePtrAllocator_copy copies length elements.
			PlotStylePtrAllocator_copy(dest, source, length);
		}

		/// <summary>
		/// Same slot read as GetPlotStyle.
		/// </summary>
		internal unsafe static OdPsPlotStyle* GetPlotStylePointer(MovableToken* ptr)
		{
			return (OdPsPlotStyle*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ig.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ig.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reads the angular dimension address from its slot.
		/// </summary>
		internal unsafe static OdDb3PointAngularDimension* GetAngularDimension(NativeRecord026* ptr)
		{
			return (OdDb3PointAngularDimension*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, rq.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, rq.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, gu.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, gu.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbPointCloudDefEx* GetPointCloudDef(DbPointCloudDefExPtr* ptr)
		{
			return (OdDbPointCloudDefEx*)(*(long*)(ptr));
		}

		/// <summary>
		/// Stores the raw definition address in the slot; mod is ignored and no counting call is
		/// made.
		/// </summary>
		internal unsafe static DbPointCloudDefExPtr* InitPointCloudDef(DbPointCloudDefExPtr* ptr, OdDbPointCloudDefEx* definition, OdRxObjMod mod)
		{
			*(long*)(ptr) = (long)definition;
			return ptr;
		}

		internal unsafe static OdDbPointCloudEx* GetPointCloud(DbPointCloudExPtr* ptr)
		{
			return (OdDbPointCloudEx*)(*(long*)(ptr));
		}

		internal unsafe static OdDbPointCloudEx* GetPointCloudAlt(DbPointCloudExPtr* ptr)
		{
			return (OdDbPointCloudEx*)(*(long*)(ptr));
		}

		/// <summary>
		/// Writes null into the point cloud slot without releasing its old value.
		/// </summary>
		internal unsafe static DbPointCloudExPtr* ClearPointCloud(DbPointCloudExPtr* ptr)
		{
			*(long*)(ptr) = 0L;
			return ptr;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, an.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, an.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reads the face record address from its slot; the vertex getter below works the same way.
		/// </summary>
		internal unsafe static OdDbFaceRecord* GetFaceRecord2(NativeRecord132* ptr)
		{
			return (OdDbFaceRecord*)(*(long*)(ptr));
		}

		internal unsafe static OdDbPolyFaceMeshVertex* GetPolyFaceMeshVertex(DbPolyFaceMeshVertexPtr* ptr)
		{
			return (OdDbPolyFaceMeshVertex*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ds.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ds.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, lj.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, lj.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDb2dPolyline* Get2dPolyline(NativeRecord024* ptr)
		{
			return (OdDb2dPolyline*)(*(long*)(ptr));
		}

		internal unsafe static OdDbCircle* GetCircle(NativeRecord088* ptr)
		{
			return (OdDbCircle*)(*(long*)(ptr));
		}

		internal unsafe static OdDbMPolygon* GetMPolygon(DbMPolygonPtr* ptr)
		{
			return (OdDbMPolygon*)(*(long*)(ptr));
		}

		internal unsafe static OdDbHatch* GetHatch(DbHatchPtr* ptr)
		{
			return (OdDbHatch*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, pa.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, pa.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbPolygonMeshVertex* GetPolygonMeshVertex(DbPolygonMeshVertexPtr* ptr)
		{
			return (OdDbPolygonMeshVertex*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, lx.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, lx.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, gj.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, gj.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ng.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ng.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDb2dVertex* Get2dVertex(NativeRecord025* ptr)
		{
			return (OdDb2dVertex*)(*(long*)(ptr));
		}

		/// <summary>
		/// Leaves the assignment to OdDb2dVertexPtr_assign and returns the slot for use in
		/// expressions.
		/// </summary>
		internal unsafe static NativeRecord025* Assign2dVertex(NativeRecord025* ptr, OdDb2dVertex* vertex)
		{
			OdDb2dVertexPtr_assign(ptr, vertex);
			return ptr;
		}

		/// <summary>
		/// Exchanges the two 8-byte values through a temporary; neither object's count is touched,
		/// and swapping a slot with itself leaves it unchanged.
		/// </summary>
		internal unsafe static NativeRecord025* Swap2dVertex(NativeRecord025* ptr, NativeRecord025* other)
		{
			OdRxObject* value = (OdRxObject*)(*(long*)(ptr));
			*(long*)(ptr) = *(long*)(other);
			*(long*)(other) = (long)value;
			return ptr;
		}

		/// <summary>
		/// Clears the vertex slot with no release call.
		/// </summary>
		internal unsafe static NativeRecord025* Clear2dVertex(NativeRecord025* ptr)
		{
			*(long*)(ptr) = 0L;
			return ptr;
		}

		internal unsafe static NativeRecord025* ForwardVertex(NativeRecord025* value)
		{
			return value;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, au.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, au.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDb3dPolylineVertex* Get3dPolylineVertex(NativeRecord028* ptr)
		{
			return (OdDb3dPolylineVertex*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ka.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ka.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Takes a header address and passes it to aqas as a counter.
		/// </summary>
		internal unsafe static void FreeBufferAlt(NativeHandle23.Buffer* buffer)
		{
			aqas((OdRefCounter*)(buffer));
		}

		/// <summary>
		/// Data pointer minus 16 gives the header, as for the other arrays.
		/// </summary>
		internal unsafe static NativeHandle23.Buffer* GetBufferHeaderThird(NativeHandle23* array)
		{
			return (NativeHandle23.Buffer*)(*(long*)(array) - 16L);
		}

		/// <summary>
		/// Empty body; id and count are not read.
		/// </summary>
		internal unsafe static void NoOpTypedId(OdDbTypedId* id, uint count)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, go.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, go.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, nu.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, nu.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRadialDimension* GetRadialDimension(DbRadialDimensionPtr* ptr)
		{
			return (OdDbRadialDimension*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, br.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, br.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRadialDimensionLarge* GetRadialDimensionLarge(DbRadialDimensionLargePtr* ptr)
		{
			return (OdDbRadialDimensionLarge*)(*(long*)(ptr));
		}

		internal unsafe static OdDbRadialDimensionLarge* GetRadialDimensionLargeAlt(DbRadialDimensionLargePtr* ptr)
		{
			return (OdDbRadialDimensionLarge*)(*(long*)(ptr));
		}

		/// <summary>
		/// Zeroes the slot before OdDbRadialDimensionLargePtr_internalQueryX runs with the object
		/// read from source; the source slot is not modified.
		/// </summary>
		internal unsafe static DbRadialDimensionLargePtr* AssignRadialDimension(DbRadialDimensionLargePtr* ptr, OdRxObjectPtr* source)
		{
			*(long*)(ptr) = 0L;
			OdDbRadialDimensionLargePtr_internalQueryX(ptr, (OdRxObject*)(*(long*)(source)));
			return ptr;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ca.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ca.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRasterImage* GetRasterImage(DbRasterImagePtr* ptr)
		{
			return (OdDbRasterImage*)(*(long*)(ptr));
		}

		/// <summary>
		/// Same zero-then-query pattern, used for raster image definitions.
		/// </summary>
		internal unsafe static DbRasterImageDefPtr* AssignRasterImageDef(DbRasterImageDefPtr* ptr, OdBaseObjectPtr* source)
		{
			*(long*)(ptr) = 0L;
			OdDbRasterImageDefPtr_internalQueryX(ptr, (OdRxObject*)(*(long*)(source)));
			return ptr;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ap.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ap.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRasterImageDef* GetRasterImageDef(DbRasterImageDefPtr* ptr)
		{
			return (OdDbRasterImageDef*)(*(long*)(ptr));
		}

		/// <summary>
		/// Clears the slot and then gives it, together with the source object, to acsl; source
		/// keeps its value.
		/// </summary>
		internal unsafe static abl* AssignPointer(abl* ptr, OdBaseObjectPtr* source)
		{
			*(long*)(ptr) = 0L;
			acsl(ptr, (OdRxObject*)(*(long*)(source)));
			return ptr;
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ny.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ny.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRasterVariables* GetRasterVariables(DbRasterVariablesPtr* ptr)
		{
			return (OdDbRasterVariables*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, pe.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, pe.__clr_placement_new_t tag)
		{
		}

		/// <summary>
		/// Reads the ray address from the slot; GetRayAlt is identical.
		/// </summary>
		internal unsafe static OdDbRay* GetRay(DbRayPtr* ptr)
		{
			return (OdDbRay*)(*(long*)(ptr));
		}

		internal unsafe static OdDbRay* GetRayAlt(DbRayPtr* ptr)
		{
			return (OdDbRay*)(*(long*)(ptr));
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, ej.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, ej.__clr_placement_new_t tag)
		{
		}

		internal unsafe static void* PlacementNew(ulong size, void* location, js.__clr_placement_new_t tag)
		{
			return location;
		}

		internal unsafe static void delete(void* memory, void* location, js.__clr_placement_new_t tag)
		{
		}

		internal unsafe static OdDbRegAppTableRecord* GetRegAppRecord(DbRegAppTableRecordPtr* ptr)
		{
			return (OdDbRegAppTableRecord*)(*(long*)(ptr));
		}

		/// <summary>
		/// Zeroes the record slot, then passes it with the source object to
		/// OdDbRegAppTableRecordPtr_internalQueryX and returns the slot.
		/// </summary>
		internal unsafe static DbRegAppTableRecordPtr* AssignRegAppRecord(DbRegAppTableRecordPtr* ptr, OdRxObjectPtr* source)
		{
			*(long*)(ptr) = 0L;
			OdDbRegAppTableRecordPtr_internalQueryX(ptr, (OdRxObject*)(*(long*)(source)));
			return ptr;
		}
}
