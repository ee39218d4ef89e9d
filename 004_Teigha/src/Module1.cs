/*
 * Interop helpers for native objects held through pointer-sized slots. Most methods read or write
 * the first 8 bytes of a holder, either a raw native pointer or the IntPtr of a GCHandle that
 * links native memory to a managed object. Pointer-array allocation checks the count so the byte
 * size cannot overflow. Handle roots follow a fixed order: allocate an empty GCHandle, set its
 * target, read it, then free it. Release helpers pass objects to odrxFree, ReleaseRxObject or
 * entity destructors, and the overrule helpers forward drawable calls to base implementations.
 */
using OdRxObjectPtr = System.IntPtr;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrue()
	{
		return true;
	}

	/// <summary>
	/// Runs the descriptor's destructor first, then frees its memory only when bit 0 of flags is
	/// set and the pointer is not null. For example, flags 1 or 3 destroy and free, while flags 0
	/// or 2 only destroy. The address passed in is returned in every case.
	/// </summary>
	internal static unsafe void* ReleasePointer(OdDbBlkParamPropertyDescriptor* descriptor, uint flags)
	{
		DestroyPropertyDescriptor(descriptor);
		if ((flags & 1u) != 0 && descriptor != null)
		{
			odrxFree(descriptor);
		}
		return descriptor;
	}

	internal static unsafe void ReleaseBufferHeader(NativeResBufArray* block)
	{
		// The block's first word holds a data pointer, and the buffer header sits 16 bytes before
		// it. If the stored pointer is P, the header released is at P − 16.
		ReleaseHazelBuffer((NativeResBufArray.Buffer*)(*(long*)block - 16L));
	}

	/// <summary>
	/// Reinterprets the same address without adding an offset, so the allocator view starts where
	/// the storage starts.
	/// </summary>
	internal static unsafe std.FactoryAllocator* AsStdBufferPointer(std.FactoryVectorStorage* storage)
	{
		return (std.FactoryAllocator*)storage;
	}

	internal static unsafe NativeResBufArray.Buffer* GetBufferHeader(NativeResBufArray* block)
	{
		return (NativeResBufArray.Buffer*)(*(long*)block - 16L);
	}

	internal static unsafe std.FactoryAllocator* AsStdBufferPointerFromBiv(std.FactoryVectorBase* vector)
	{
		return (std.FactoryAllocator*)vector;
	}

	internal static unsafe nint CreateCircArc2dHandle(OdGeCircArc2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		CircArc2dSlot* ptr = null;
		CircArc2dSlot* ptr2;
		try
		{
			ptr = (CircArc2dSlot*)@new(32uL);
			if (ptr != null)
			{
				ptr2 = ConstructCircArc2dHandle(ptr, pT, bOwner);
				return new IntPtr(ptr2);
			}
			ptr2 = null;
			return new IntPtr(ptr2);
		}
		catch
		{
			// Only the constructor can throw here once the slot exists. The 32 bytes are freed
			// before rethrowing, so a failed construction does not leave the slot allocated.
			if (ptr != null)
			{
				@delete(ptr, 32uL);
			}
			throw;
		}
	}

	/// <summary>
	/// Same sequence as CreateCircArc2dHandle, for a 3D arc: a 32-byte slot, in-place construction,
	/// a zero IntPtr when allocation yields null, and the slot freed if construction throws.
	/// </summary>
	internal static unsafe nint CreateCircArc3dHandle(OdGeCircArc3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		CircArc3dSlot* ptr = null;
		CircArc3dSlot* ptr2;
		try
		{
			ptr = (CircArc3dSlot*)@new(32uL);
			if (ptr != null)
			{
				ptr2 = ConstructCircArc3dHandle(ptr, pT, bOwner);
				return new IntPtr(ptr2);
			}
			ptr2 = null;
			return new IntPtr(ptr2);
		}
		catch
		{
			if (ptr != null)
			{
				@delete(ptr, 32uL);
			}
			throw;
		}
	}

	/// <summary>
	/// Same sequence as CreateCircArc2dHandle, for a 2D line segment in a 32-byte slot.
	/// </summary>
	internal static unsafe nint CreateLineSeg2dHandle(OdGeLineSeg2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		LineSeg2dSlot* ptr = null;
		LineSeg2dSlot* ptr2;
		try
		{
			ptr = (LineSeg2dSlot*)@new(32uL);
			if (ptr != null)
			{
				ptr2 = ConstructLineSeg2dHandle(ptr, pT, bOwner);
				return new IntPtr(ptr2);
			}
			ptr2 = null;
			return new IntPtr(ptr2);
		}
		catch
		{
			if (ptr != null)
			{
				@delete(ptr, 32uL);
			}
			throw;
		}
	}

	internal static unsafe ManagedFactoryBase** ReturnFactoryPointerArg(ManagedFactoryBase** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeEntry* ReturnAbaPointerArg(NativeEntry* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DeallocateFactoryRange(ManagedFactoryBase** _First, ManagedFactoryBase** _Last, std.FactoryAllocator* _Al)
	{
	}

	internal static unsafe void FreeMemoryBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Stores the raw object pointer in the holder's first word. The modifier argument is not read,
	/// and no reference count is changed here.
	/// </summary>
	internal static unsafe NativeRecord001* InitMaterialMapHandle(NativeRecord001* holder, OdGiMaterialMapNet* pObject, OdRxObjMod modifier)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal static unsafe void FreeMemoryBlockNe(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void FreeMemoryBlockNg(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Stores the colour object pointer in the holder's first word without touching its reference
	/// count. The modifier is ignored.
	/// </summary>
	internal static unsafe MaterialColorNetPtr* InitMaterialColorHandle(MaterialColorNetPtr* holder, OdGiMaterialColorNet* pObject, OdRxObjMod modifier)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal static unsafe std.EntryAllocator* ReturnStdAolPointer(std.EntryAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe std.FactoryAllocator* ReturnStdBiuPointer(std.FactoryAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe NativeEntry* ReturnAbaPointerPtr(NativeEntry* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe NativeEntry* ReturnAbaPointerArgNz(NativeEntry* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ManagedFactoryBase** ReturnFactoryPointerArgOc(ManagedFactoryBase** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Handles are released by reinterpreting them as the base runtime object and passing them to
	/// ReleaseRxObject.
	/// </summary>
	internal static unsafe void ReleaseMaterialHandleQ(MaterialHandleQ* handle)
	{
		ReleaseRxObject((OdRxObject*)handle);
	}

	internal static unsafe void ReleaseMaterialColorNet(OdGiMaterialColorNet* color)
	{
		ReleaseRxObject((OdRxObject*)color);
	}

	internal static unsafe void ReleaseMaterialHandleP(MaterialHandleP* handle)
	{
		ReleaseRxObject((OdRxObject*)handle);
	}

	/// <summary>
	/// Unlike the neighbouring release helpers, this one goes through the material-map specific
	/// release rather than ReleaseRxObject.
	/// </summary>
	internal static unsafe void ReleaseMaterialMapHandle(MaterialMapHandle* handle)
	{
		ReleaseMaterialMapNet((OdGiMaterialMapNet*)handle);
	}

	internal static unsafe void FreeMemoryBlockOp(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void FreeMemoryBlockOq(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void FreeMemoryBlockOr(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void NoOpDeallocateAbaRange(std.EntryVectorStorage* storage, NativeEntry* first, NativeEntry* last)
	{
	}

	internal static unsafe ulong MaxAllocationCountAlp(std.EntryVectorStorage* storage)
	{
		// 2305843009213693951 is 2^61 − 1, the largest element count whose size in 8-byte slots
		// fits in 64 bits: (2^61 − 1) × 8 = 2^64 − 8. The storage argument is not read.
		return 2305843009213693951uL;
	}

	internal static unsafe void NoOpDeallocateFactoryRangeAlq(std.FactoryVectorStorage* storage, ManagedFactoryBase** first, ManagedFactoryBase** last)
	{
	}

	internal static unsafe ulong MaxAllocationCountAlq(std.FactoryVectorStorage* storage)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.EntryAllocator* AsStdAolPointer(std.EntryVectorStorage* storage)
	{
		return (std.EntryAllocator*)storage;
	}

	internal static unsafe ulong MaxAllocationCountAol(std.EntryAllocator* allocator)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.FactoryAllocator* AsStdBiuPointer(std.FactoryVectorStorage* storage)
	{
		return (std.FactoryAllocator*)storage;
	}

	internal static unsafe ulong MaxAllocationCountBiu(std.FactoryAllocator* allocator)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.EntryAllocator* AsStdAolPointerFromAor(std.EntryVectorBase* vector)
	{
		return (std.EntryAllocator*)vector;
	}

	internal static unsafe std.FactoryAllocator* AsStdBiuPointerFromBiv(std.FactoryVectorBase* vector)
	{
		return (std.FactoryAllocator*)vector;
	}

	/// <summary>
	/// Reads the count through the pointer and passes it to AllocateAbaBlock, which performs the
	/// overflow check and picks the allocator.
	/// </summary>
	internal static unsafe NativeEntry* AllocateAbaArray(std.EntryAllocator* _Al, ulong* _Count)
	{
		return AllocateAbaBlock(_Al, *_Count);
	}

	internal static unsafe NativeEntry* DereferenceAbaIterator(NativeEntry** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Copies one 8-byte pointer value and leaves the source unchanged, so both locations end up
	/// holding the same pointer.
	/// </summary>
	internal static unsafe void CopyFactoryPointer(ManagedFactoryBase** _Obj, ManagedFactoryBase** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe ManagedFactoryBase** AllocateFactoryArray(std.FactoryAllocator* _Al, ulong* _Count)
	{
		return AllocateFactoryBlock(_Al, *_Count);
	}

	internal static unsafe ManagedFactoryBase** ReturnFactoryPointerPm(ManagedFactoryBase** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void CopyFactoryPointerToSlot(std.FactoryAllocator* allocator, ManagedFactoryBase** _Ptr, ManagedFactoryBase** source)
	{
		*(long*)_Ptr = *(long*)source;
	}

	internal static unsafe ManagedFactoryBase** DereferenceFactoryIterator(ManagedFactoryBase*** _It)
	{
		return *_It;
	}

	internal static unsafe void NoOpDestroyStdBiy(std.FactoryVectorHolder* holder)
	{
	}

	/// <summary>
	/// Allocates room for _Count 8-byte entries. Counts above 2^61 − 1 go to
	/// ThrowBadArrayNewLength, because multiplying them by 8 would wrap around.
	/// </summary>
	internal static unsafe NativeEntry* AllocateAbaBlock(std.EntryAllocator* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			ThrowBadArrayNewLength();
		}
		// Example: a count of 3 gives 24 bytes and a plain @new, and a count of 600 gives 4800
		// bytes and AllocateAligned.
		ulong num = _Count * 8;
		void* ptr;
		// A zero count allocates nothing and returns null, so callers must accept null for empty
		// arrays.
		if (num == 0)
		{
			ptr = null;
		}
		else if (num >= 4096)
		{
			ptr = AllocateAligned(num);
		}
		else
		{
			ptr = @new(num);
		}
		return (NativeEntry*)ptr;
	}

	internal static unsafe ManagedFactoryBase** AllocateFactoryBlock(std.FactoryAllocator* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			ThrowBadArrayNewLength();
		}
		ulong num = _Count * 8;
		void* ptr;
		if (num == 0)
		{
			ptr = null;
		}
		else if (num >= 4096)
		{
			ptr = AllocateAligned(num);
		}
		else
		{
			ptr = @new(num);
		}
		return (ManagedFactoryBase**)ptr;
	}

	internal static unsafe ManagedFactoryBase** ReturnFactoryPointerPz(ManagedFactoryBase** _Val)
	{
		return _Val;
	}

	internal static unsafe ManagedFactoryBase** DereferenceFactoryValue(ManagedFactoryBase*** _Val)
	{
		return *_Val;
	}

	/// <summary>
	/// Performs the same overflow guard as the allocators, but returns only the byte count. For
	/// example, 5 gives 40 and 0 gives 0.
	/// </summary>
	internal static unsafe ulong ComputeByteSize(ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 8;
	}

	internal static unsafe NativeEntry* ReturnAbaPointerQe(NativeEntry* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves the pointer: the destination receives it and the source is zeroed, so only one
	/// location holds it afterwards.
	/// </summary>
	internal static unsafe void MoveAbaPointer(std.EntryAllocator* allocator, NativeEntry* _Ptr, NativeEntry* source)
	{
		*(long*)_Ptr = *(long*)source;
		*(long*)source = 0L;
	}

	/// <summary>
	/// Placement form: nothing is allocated, and the object is built at _Where, which is returned
	/// unchanged. The size argument is not used.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope01.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Detaches the object: the slot is cleared and the raw pointer is returned without any release
	/// call, so the caller takes over the reference.
	/// </summary>
	internal static unsafe OdRxObject* ReleaseRxObjectPtr(OdRxObjectPtr* pointer)
	{
		long num = *(long*)pointer;
		*(long*)pointer = 0L;
		return (OdRxObject*)num;
	}

	/// <summary>
	/// Both this and GetFactoryRxClass return the same class descriptor, and the factory argument
	/// is not consulted.
	/// </summary>
	internal static unsafe OdRxClass* GetDefaultRxClass()
	{
		return FactoryRxClassDesc;
	}

	internal static unsafe OdRxClass* GetFactoryRxClass(ManagedFactoryBase* factory)
	{
		return FactoryRxClassDesc;
	}

	/// <summary>
	/// Forwards the protocol query to QueryFactoryObject unchanged.
	/// </summary>
	internal static unsafe OdRxObject* QueryRxObjectForProtocol(ManagedFactoryBase* factory, OdRxClass* protocolClass)
	{
		return QueryFactoryObject(factory, protocolClass);
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope02.__clr_placement_new_t tag)
	{
		return _Where;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsGlobalFlagSet()
	{
		// Reads a single byte at GlobalFlag and treats any non-zero value as set.
		return *(byte*)GlobalFlag != 0;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope03.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope03.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// The handle's first word is the table pointer, and it is returned without any ownership
	/// change.
	/// </summary>
	internal static unsafe OdPsPlotStyleTable* GetPlotStyleTable(MovableHandle* handle)
	{
		return (OdPsPlotStyleTable*)*(long*)handle;
	}

	/// <summary>
	/// Move-assigns: target takes the source pointer and the source is zeroed. Whatever target held
	/// before is overwritten without being released here.
	/// </summary>
	internal static unsafe MovableHandle* MoveAssignPlotStyleTable(MovableHandle* target, MovableHandle* pObject)
	{
		*(long*)target = *(long*)pObject;
		*(long*)pObject = 0L;
		return target;
	}

	internal static unsafe MovableHandle* ReturnPlotStyleTablePtr(MovableHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope04.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Compares against the character data of the second string. The sign of the result comes from
	/// the pointer-based overload, with zero meaning equal.
	/// </summary>
	internal static unsafe int CompareOdStrings(OdString* str, OdString* otherString)
	{
		return CompareOdStrings(str, GetOdStringChars(otherString));
	}

	// Returns true when the two strings differ.
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreOdStringsEqual(OdString* s1, OdString* s2)
	{
		return CompareOdStrings(s1, GetOdStringChars(s2)) != 0;
	}

	/// <summary>
	/// The root's first word is the IntPtr of a GCHandle. The handle's target is cast to
	/// ProgressMeter, so a null target returns null and a target of another type throws
	/// InvalidCastException. After FreeProgressMeterHandle the word is zero, and FromIntPtr then
	/// throws InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.Runtime.ProgressMeter GetProgressMeter(ProgressMeterRoot* root)
	{
		return (Teigha.Runtime.ProgressMeter)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ProgressMeterRoot* SetProgressMeter(ProgressMeterRoot* root, Teigha.Runtime.ProgressMeter t)
	{
		// GCHandle is a struct, but setting Target on this copy updates the shared handle that the
		// stored IntPtr identifies, so the root itself does not need rewriting.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = t;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeProgressMeterHandle(ProgressMeterRoot* root)
	{
		// Frees the handle and then zeroes the slot, so a later Get or Set fails rather than using
		// a released handle. Calling this twice would call FromIntPtr on zero.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	/// <summary>
	/// Creates a handle with no target and stores its IntPtr. This must run before SetProgressMeter
	/// or GetProgressMeter, and FreeProgressMeterHandle must eventually run to release the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ProgressMeterRoot* AllocProgressMeterHandle(ProgressMeterRoot* root)
	{
		*(long*)root = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return root;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope05.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope05.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns the raw pointer held in the slot without clearing it or changing ownership.
	/// </summary>
	internal static unsafe OdRxObject* GetRxObjectFromPtr(OdRxObjectPtr* pointer)
	{
		return (OdRxObject*)*(long*)pointer;
	}

	/// <summary>
	/// Same GCHandle lookup as GetProgressMeter, with the target cast to DisposableWrapper.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.Runtime.DisposableWrapper GetDisposableWrapper(DisposableWrapperRoot* root)
	{
		return (Teigha.Runtime.DisposableWrapper)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	/// <summary>
	/// The record's first word is taken as the factory pointer.
	/// </summary>
	internal static unsafe ManagedFactoryBase* GetManagedFactory(NativeRecord012* record)
	{
		return (ManagedFactoryBase*)*(long*)record;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope06.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope06.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void NoOpDestroyNonCopyable(OdNonCopyable* instance)
	{
	}

	internal static unsafe void NoOpDestroyMutex(OdMutex* mutex)
	{
	}

	/// <summary>
	/// CompareOdStrings returns zero for equal text, so zero maps to true here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsOdStringEqualToNative(OdString* s1, sbyte* s2)
	{
		return CompareOdStrings(s1, s2) == 0;
	}

	internal static unsafe void ReleaseSystemServices(OdRxSystemServices* services)
	{
		ReleaseRxObject((OdRxObject*)services);
	}

	internal static unsafe void FreeMemoryBlockRr(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Reinterprets the extents address as a point with no offset.
	/// </summary>
	internal static unsafe OdGePoint3d* AsPoint3dFromExtents(OdGeExtents3d* extents)
	{
		return (OdGePoint3d*)extents;
	}

	internal static unsafe void NoOpHostServicesMessage(ExHostAppServices* services, sbyte* text, OdString* message)
	{
	}

	/// <summary>
	/// Each culling shape reports a fixed primitive type without reading the object: bounding box
	/// here, bounding sphere and oriented box below.
	/// </summary>
	internal static unsafe OdGsCullingPrimitive.PrimitiveType GetBBoxPrimitiveType(OdGsCullingBBox* box)
	{
		return OdGsCullingPrimitive.PrimitiveType.kPrimitiveBBox;
	}

	internal static unsafe OdGsCullingPrimitive.PrimitiveType GetBSpherePrimitiveType(OdGsCullingBSphere* sphere)
	{
		return OdGsCullingPrimitive.PrimitiveType.kPrimitiveBSphere;
	}

	/// <summary>
	/// Spheres and bound blocks are both destroyed through the shared 3D entity destructor.
	/// </summary>
	internal static unsafe void ReleaseSphere(OdGeSphere* sphere)
	{
		DestroyGeEntity3d((OdGeEntity3d*)sphere);
	}

	internal static unsafe OdGsCullingPrimitive.PrimitiveType GetOBBoxPrimitiveType(OdGsCullingOBBox* box)
	{
		return OdGsCullingPrimitive.PrimitiveType.kPrimitiveOBBox;
	}

	internal static unsafe void ReleaseBoundBlock3d(OdGeBoundBlock3d* block)
	{
		DestroyGeEntity3d((OdGeEntity3d*)block);
	}

	internal static unsafe void NoOpDebugString(ushort* debugString)
	{
	}

	/// <summary>
	/// Registers OnModuleExit with _atexit_m so that it runs during module exit.
	/// </summary>
	internal static unsafe void RegisterExitHandler()
	{
		_atexit_m((delegate*<void>)(&OnModuleExit));
	}

	internal static unsafe ExHostAppServices* GetHostAppServices(NativeRecord008* holder)
	{
		return (ExHostAppServices*)*(long*)holder;
	}

	internal static unsafe RxSystemServicesImpl* GetSystemServicesImpl(SystemServicesPtr* pointer)
	{
		return (RxSystemServicesImpl*)*(long*)pointer;
	}

	internal static unsafe RxSystemServicesImpl* GetSystemServicesImplF(SystemServicesPtr* pointer)
	{
		return (RxSystemServicesImpl*)*(long*)pointer;
	}

	/// <summary>
	/// Hands the object to AttachSystemServicesImpl and returns the same holder, allowing chained
	/// assignment.
	/// </summary>
	internal static unsafe SystemServicesPtr* AssignSystemServicesImpl(SystemServicesPtr* pointer, RxSystemServicesImpl* pObject)
	{
		AttachSystemServicesImpl(pointer, pObject);
		return pointer;
	}

	/// <summary>
	/// Swaps the two stored pointers. For example, if pointer holds A and pObject holds B,
	/// afterwards pointer holds B and pObject holds A. No reference counts change.
	/// </summary>
	internal static unsafe SystemServicesPtr* SwapSystemServicesImpl(SystemServicesPtr* pointer, SystemServicesPtr* pObject)
	{
		long num = *(long*)pointer;
		*(long*)pointer = *(long*)pObject;
		*(long*)pObject = num;
		return pointer;
	}

	/// <summary>
	/// Clears the slot without releasing the object it held.
	/// </summary>
	internal static unsafe SystemServicesPtr* ResetSystemServicesImpl(SystemServicesPtr* pointer)
	{
		*(long*)pointer = 0L;
		return pointer;
	}

	internal static unsafe OdGsSimpleParam* GetSimpleParam(NativeRecord071* record)
	{
		return (OdGsSimpleParam*)*(long*)record;
	}

	internal static unsafe void ReleaseBorBuffer(NativeBlockCharlie* block)
	{
		ReleaseCharlieBuffer((NativeBlockCharlie.Buffer*)(*(long*)block - 16L));
	}

	/// <summary>
	/// Copy-assigns a shared array. The stored data pointer is copied, and the reference counter 16
	/// bytes before it is incremented, so target and source share one buffer with one more
	/// reference. The old contents of target are overwritten without a decrement here.
	/// </summary>
	[SpecialName]
	internal unsafe static NativePoint2dArray* CopyAssignAil(NativePoint2dArray* target, NativePoint2dArray* source)
	{
		long num = *(long*)source;
		*(long*)target = num;
		IncrementRefCount((OdRefCounter*)(num - 16L));
		return target;
	}

	internal static unsafe OdModelerGeometryCreator* GetModelerGeometryCreator(NativeRecord082* record)
	{
		return (OdModelerGeometryCreator*)*(long*)record;
	}

	internal static unsafe OdRxDictionary* GetRxDictionary(NativeRecord1042* record)
	{
		return (OdRxDictionary*)*(long*)record;
	}

	internal static unsafe OdRxClass* GetRxClassFromAbu(NativeRecord097* record)
	{
		return (OdRxClass*)*(long*)record;
	}

	/// <summary>
	/// Clears the record first and then attaches the object read from pObject. The record's
	/// previous pointer is dropped without being released by this method.
	/// </summary>
	internal static unsafe NativeRecord097* AssignRxClassFromPtr(NativeRecord097* record, OdRxObjectPtr* pObject)
	{
		*(long*)record = 0L;
		AttachRxClass(record, (OdRxObject*)*(long*)pObject);
		return record;
	}

	internal static unsafe void ReleaseBorBufferHeader(NativeBlockCharlie.Buffer* buffer)
	{
		IncrementRefCount((OdRefCounter*)buffer);
	}

	/// <summary>
	/// Same layout as GetBufferHeader: the header sits 16 bytes before the data pointer stored in
	/// the block's first word.
	/// </summary>
	internal static unsafe NativeBlockCharlie.Buffer* GetBorBufferHeader(NativeBlockCharlie* block)
	{
		return (NativeBlockCharlie.Buffer*)(*(long*)block - 16L);
	}

	internal static unsafe void NoOpDestroyDashes(OdGiDgLinetypeDash* objects, uint numObjects)
	{
	}

	internal static unsafe void NoOpDestroyDash(OdGiDgLinetypeDash* pObject)
	{
	}

	internal static unsafe SystemServicesPtr* ReturnSystemServicesPtr(SystemServicesPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the services pointer directly. The modifier is ignored, and no reference is added.
	/// </summary>
	internal static unsafe NativeRecord008* InitHostAppServicesHandle(NativeRecord008* holder, ExHostAppServices* pObject, OdRxObjMod modifier)
	{
		*(long*)holder = (long)pObject;
		return holder;
	}

	internal static unsafe void FreeMemoryBlockUw(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void FreeMemoryBlockUy(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Stores the implementation pointer directly and ignores the modifier, unlike
	/// AssignSystemServicesImpl, which goes through the attach call.
	/// </summary>
	internal static unsafe SystemServicesPtr* InitSystemServicesHandle(SystemServicesPtr* pointer, RxSystemServicesImpl* pObject, OdRxObjMod modifier)
	{
		*(long*)pointer = (long)pObject;
		return pointer;
	}

	/// <summary>
	/// Same sharing scheme as CopyAssignAil: copy the data pointer, then increment the counter 16
	/// bytes before it.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeBlockCharlie* CopyAssignBor(NativeBlockCharlie* target, NativeBlockCharlie* source)
	{
		long num = *(long*)source;
		*(long*)target = num;
		IncrementRefCount((OdRefCounter*)(num - 16L));
		return target;
	}

	internal static unsafe void ReleaseBnkObject(RxObjectHolder* holder)
	{
		ReleaseRxObject((OdRxObject*)holder);
	}

	internal static unsafe void ReleaseSystemServicesImpl(RxSystemServicesImpl* services)
	{
		ReleaseRxObject((OdRxObject*)services);
	}

	/// <summary>
	/// Host services are torn down through their dedicated destructors rather than ReleaseRxObject.
	/// </summary>
	internal static unsafe void ShutdownHostAppServices(HostAppServicesObject* services)
	{
		DestroyHostAppServices((ExHostAppServices*)services);
	}

	internal static unsafe void ReleaseDbHostAppServices(OdDbHostAppServices2* services)
	{
		DestroyDbHostAppServices((OdDbHostAppServices*)services);
	}

	internal static unsafe void FreeMemoryBlockVl(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void FreeMemoryBlockVm(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope07.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void NoOpCopyStreamRange(Teigha.Runtime.OdMgStreamBuf* stream, OdStreamBuf* pDestination, ulong sourceStart, ulong sourceEnd)
	{
	}

	/// <summary>
	/// Returns the stream wrapper pointer held in the slot. The slot keeps its value.
	/// </summary>
	internal static unsafe Teigha.Runtime.OdMgStreamBuf* GetMgStreamBuf(MgStreamBufPtr* pointer)
	{
		return (Teigha.Runtime.OdMgStreamBuf*)*(long*)pointer;
	}

	/// <summary>
	/// Follows the same GCHandle pattern as the progress meter root: a zero slot throws, and a
	/// target of the wrong type throws on the cast.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.Runtime.StreamBuf GetStreamBuf(StreamBufRoot* root)
	{
		return (Teigha.Runtime.StreamBuf)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	/// <summary>
	/// Updates the target of the existing handle, so AllocStreamBufHandle must have run first and
	/// the slot must not be zero.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static StreamBufRoot* SetStreamBuf(StreamBufRoot* root, Teigha.Runtime.StreamBuf t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = t;
		return root;
	}

	internal static unsafe OdMemoryStream* GetMemoryStream(NativeRecord079* record)
	{
		return (OdMemoryStream*)*(long*)record;
	}

	internal static unsafe OdStreamBuf* GetStreamBufFromAbn(StreamBufPtr* pointer)
	{
		return (OdStreamBuf*)*(long*)pointer;
	}

	/// <summary>
	/// Stores the raw stream wrapper pointer and ignores the modifier.
	/// </summary>
	internal static unsafe MgStreamBufPtr* InitMgStreamBufHandle(MgStreamBufPtr* pointer, Teigha.Runtime.OdMgStreamBuf* pObject, OdRxObjMod modifier)
	{
		*(long*)pointer = (long)pObject;
		return pointer;
	}

	internal static unsafe void FreeMemoryBlockWr(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseStreamBuf(OdStreamBuf* stream)
	{
		ReleaseRxObject((OdRxObject*)stream);
	}

	internal static unsafe void FreeMemoryBlockXa(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, which must be the last call on this root.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeStreamBufHandle(StreamBufRoot* root)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	/// <summary>
	/// Allocates an empty handle for the root. SetStreamBuf fills it later.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static StreamBufRoot* AllocStreamBufHandle(StreamBufRoot* root)
	{
		*(long*)root = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return root;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope08.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe OdRxDictionary* GetRxDictionaryXd(NativeRecord1042* record)
	{
		return (OdRxDictionary*)*(long*)record;
	}

	/// <summary>
	/// Same clear-then-attach order as AssignRxClassFromPtr, for a dictionary. The earlier pointer
	/// is not released by this method.
	/// </summary>
	internal static unsafe NativeRecord1042* AssignRxDictionaryFromPtr(NativeRecord1042* record, OdRxObjectPtr* pObject)
	{
		*(long*)record = 0L;
		AttachRxDictionary(record, (OdRxObject*)*(long*)pObject);
		return record;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope09.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope09.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Destroys binary data by reinterpreting it as the native binary-data type.
	/// </summary>
	internal static unsafe void ReleaseBinaryData(OdBinaryData* data)
	{
		DestroyBinaryData((NativeBinaryData*)data);
	}

	/// <summary>
	/// Returns the result buffer pointer held in the slot's first word.
	/// </summary>
	internal static unsafe OdResBuf* GetResBuf(ValueSlot* slot)
	{
		return (OdResBuf*)*(long*)slot;
	}

	internal static unsafe OdStreamBuf* GetStreamBufFromAbnM(StreamBufPtr* pointer)
	{
		return (OdStreamBuf*)*(long*)pointer;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope10.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope11.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope11.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// An object id is null when its stored 8-byte value is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullObjectId(OdDbObjectId* id)
	{
		return *(long*)id == 0;
	}

	/// <summary>
	/// Clears the block, then attaches the base object read from pObject.
	/// </summary>
	internal static unsafe NativeBlock0132* AssignBaseObjectPtr(NativeBlock0132* block, OdBaseObjectPtr* pObject)
	{
		*(long*)block = 0L;
		AttachBaseObject(block, (OdRxObject*)*(long*)pObject);
		return block;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope12.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope12.__clr_placement_new_t tag)
	{
	}

	internal static unsafe Teigha.GraphicsInterface.OdMgContext* GetMgContext(MgContextPtr* pointer)
	{
		return (Teigha.GraphicsInterface.OdMgContext*)*(long*)pointer;
	}

	/// <summary>
	/// GCHandle lookup for the graphics context root. The same rules apply: zero slot or wrong
	/// target type throws.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.Context GetGraphicsContext(ContextRoot* root)
	{
		return (Teigha.GraphicsInterface.Context)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	/// <summary>
	/// Replaces the target of the handle created by AllocGraphicsContextHandle and keeps the stored
	/// IntPtr.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ContextRoot* SetGraphicsContext(ContextRoot* root, Teigha.GraphicsInterface.Context t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = t;
		return root;
	}

	internal static unsafe NativeBlock115* AssignBaseObjectPtrAbr(NativeBlock115* block, OdBaseObjectPtr* pObject)
	{
		*(long*)block = 0L;
		AttachBlock115Object(block, (OdRxObject*)*(long*)pObject);
		return block;
	}

	/// <summary>
	/// Stores the context pointer directly, and no reference is added.
	/// </summary>
	internal static unsafe MgContextPtr* InitMgContextHandle(MgContextPtr* pointer, Teigha.GraphicsInterface.OdMgContext* pObject, OdRxObjMod modifier)
	{
		*(long*)pointer = (long)pObject;
		return pointer;
	}

	internal static unsafe void FreeMemoryBlockYh(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseGiContext(OdGiContext* context)
	{
		ReleaseRxObject((OdRxObject*)context);
	}

	internal static unsafe void FreeMemoryBlockYs(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the context handle and zeroes the root so it is not freed again through the same
	/// value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeGraphicsContextHandle(ContextRoot* root)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	/// <summary>
	/// Starts the context root's lifetime with an untargeted handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ContextRoot* AllocGraphicsContextHandle(ContextRoot* root)
	{
		*(long*)root = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return root;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope13.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope13.__clr_placement_new_t tag)
	{
	}

	internal static unsafe OdGiContextForDbDatabase* GetGiContextForDatabase(GiContextForDbDatabasePtr* block)
	{
		return (OdGiContextForDbDatabase*)*(long*)block;
	}

	/// <summary>
	/// Clears the slot, then attaches the database context object taken from pObject.
	/// </summary>
	internal static unsafe GiContextForDbDatabasePtr* AssignGiContextForDatabase(GiContextForDbDatabasePtr* block, OdRxObjectPtr* pObject)
	{
		*(long*)block = 0L;
		AttachGiContextForDatabase(block, (OdRxObject*)*(long*)pObject);
		return block;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope14.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe OdGiDisplayStyle* GetGiDisplayStyle(GiDisplayStylePtr* block)
	{
		return (OdGiDisplayStyle*)*(long*)block;
	}

	/// <summary>
	/// Same clear-then-attach steps for a display style.
	/// </summary>
	internal static unsafe GiDisplayStylePtr* AssignGiDisplayStyle(GiDisplayStylePtr* block, OdRxObjectPtr* pObject)
	{
		*(long*)block = 0L;
		AttachGiDisplayStyle(block, (OdRxObject*)*(long*)pObject);
		return block;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope15.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe OdGiDistantLightTraits* GetDistantLightTraits(GiDistantLightTraitsPtr* block)
	{
		return (OdGiDistantLightTraits*)*(long*)block;
	}

	/// <summary>
	/// Same clear-then-attach steps for distant light traits.
	/// </summary>
	internal static unsafe GiDistantLightTraitsPtr* AssignDistantLightTraits(GiDistantLightTraitsPtr* block, OdRxObjectPtr* pObject)
	{
		*(long*)block = 0L;
		AttachDistantLightTraits(block, (OdRxObject*)*(long*)pObject);
		return block;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope16.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope16.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Reports kGeometry for any drawable without inspecting it.
	/// </summary>
	internal static unsafe OdGiDrawable.DrawableType GetDrawableType(OdGiDrawable* drawable)
	{
		return OdGiDrawable.DrawableType.kGeometry;
	}

	/// <summary>
	/// Always reports the managed drawable as non-null, whatever pointer is passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMgDrawableNull(Teigha.GraphicsInterface.OdMgGiDrawable* drawable)
	{
		return false;
	}

	/// <summary>
	/// Always returns null, so no database stub is associated through this helper.
	/// </summary>
	internal static unsafe OdDbStub* GetMgDrawableDbStub(Teigha.GraphicsInterface.OdMgGiDrawable* drawable)
	{
		return null;
	}

	internal static unsafe Teigha.GraphicsInterface.OdMgGiDrawable* GetMgGiDrawable(MgGiDrawablePtr* pointer)
	{
		return (Teigha.GraphicsInterface.OdMgGiDrawable*)*(long*)pointer;
	}

	/// <summary>
	/// Reads the drawable's GCHandle target and casts it to Drawable.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.Drawable GetDrawable(DrawableRoot* root)
	{
		return (Teigha.GraphicsInterface.Drawable)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	/// <summary>
	/// Changes the target of the drawable root's existing handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableRoot* SetDrawable(DrawableRoot* root, Teigha.GraphicsInterface.Drawable t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = t;
		return root;
	}

	/// <summary>
	/// Stores the drawable pointer directly and ignores the modifier.
	/// </summary>
	internal static unsafe MgGiDrawablePtr* InitMgGiDrawableHandle(MgGiDrawablePtr* pointer, Teigha.GraphicsInterface.OdMgGiDrawable* pObject, OdRxObjMod modifier)
	{
		*(long*)pointer = (long)pObject;
		return pointer;
	}

	internal static unsafe void FreeMemoryBlockAgah(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseGiDrawable(OdGiDrawable* drawable)
	{
		ReleaseRxObject((OdRxObject*)drawable);
	}

	internal static unsafe void FreeMemoryBlockAgaq(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the drawable handle and clears the root.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDrawableHandle(DrawableRoot* root)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	/// <summary>
	/// Allocates an empty handle for the drawable root before any Set or Get.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableRoot* AllocDrawableHandle(DrawableRoot* root)
	{
		*(long*)root = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return root;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope17.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* block, void* place, PlacementScope17.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Each overrule helper reinterprets the managed overrule as the native drawable overrule and
	/// forwards to the matching base implementation, returning its result unchanged.
	/// </summary>
	internal static unsafe uint OverruleViewportDrawableTraits(Teigha.GraphicsInterface.MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiDrawableTraits* traits)
	{
		return BaseSetAttributes((OdGiDrawableOverrule*)overrule, pSubject, traits);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OverruleWorldDraw(Teigha.GraphicsInterface.MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiWorldDraw* wd)
	{
		return BaseWorldDraw((OdGiDrawableOverrule*)overrule, pSubject, wd);
	}

	internal static unsafe void OverruleViewportDraw(Teigha.GraphicsInterface.MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
	{
		BaseViewportDraw((OdGiDrawableOverrule*)overrule, pSubject, vd);
	}

	internal static unsafe uint OverruleViewportDrawFlags(Teigha.GraphicsInterface.MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
	{
		return BaseViewportDrawLogicalFlags((OdGiDrawableOverrule*)overrule, pSubject, vd);
	}

	/// <summary>
	/// Converts the native support flags through int into the managed enum, keeping the same bit
	/// values.
	/// </summary>
	internal static unsafe Teigha.Runtime.AdvancedSupportFlags GetOverruleAdvancedSupportFlags(Teigha.GraphicsInterface.MgDrawableOverrule* overrule, OdGiDrawable* pSubject)
	{
		return (Teigha.Runtime.AdvancedSupportFlags)(int)BaseSupportFlags((OdGiDrawableOverrule*)overrule, pSubject);
	}

	internal static unsafe Teigha.GraphicsInterface.MgDrawableOverrule* GetMgDrawableOverrule(MgDrawableOverrulePtr* pointer)
	{
		return (Teigha.GraphicsInterface.MgDrawableOverrule*)*(long*)pointer;
	}

	/// <summary>
	/// GCHandle lookup for the overrule root, cast to DrawableOverrule.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.DrawableOverrule GetDrawableOverrule(DrawableOverruleRoot* root)
	{
		return (Teigha.GraphicsInterface.DrawableOverrule)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}
}
