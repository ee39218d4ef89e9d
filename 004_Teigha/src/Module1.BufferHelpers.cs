/*
 * Unsafe helpers that connect managed code to native Teigha geometry and graphics objects. Many of
 * them treat a handle as one pointer slot: getters read the slot and setters write a raw pointer
 * into it. Ref-counted arrays keep a data pointer in their slot, with a 16-byte header just before
 * the data whose first field is the reference counter, so sharing tests, header lookups and count
 * increments all step back 16 bytes. Element accessors check the index and copy a shared buffer
 * before handing out a writable pointer. Other helpers destroy native entities, build 32-byte
 * wrappers, and tie a native slot to a managed Geometry through a GCHandle.
 */
using OdRxObjectPtr = System.IntPtr;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Every call throws ErrorStatus.NotSupportedInDwgApi without reading the origin, axes,
	/// metafile or flags, so callers get an exception and no drawing.
	/// </summary>
	internal unsafe static void ThrowMetafileDrawUnsupported(OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiMetafile* pMetafile, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
		throw new Teigha.Runtime.Exception(ErrorStatus.NotSupportedInDwgApi);
	}

	/// <summary>
	/// Accepts a self-drawing GDI object and its placement but draws nothing and reports nothing,
	/// so the request is dropped without any error.
	/// </summary>
	internal unsafe static void DrawSelfGdiNoOp(OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiSelfGdiDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
	}

	/// <summary>
	/// Runs only the 3d entity destructor on the arc through its base pointer; the arc's memory is
	/// not freed here and stays with the caller.
	/// </summary>
	internal unsafe static void ReleaseEllipArc(OdGeEllipArc3d* a)
	{
		OdGeEntity3d* ptr = (OdGeEntity3d*)a;
		DestructEntity3d(ptr);
	}

	/// <summary>
	/// Returns a writable pointer to one element of a 4-byte int array. The index is checked first
	/// and the buffer is copied if shared, so a write through the result cannot reach other arrays
	/// that shared the data. For example, index 3 gives data + 12.
	/// </summary>
	internal unsafe static int* GetIntElementRef(NativeIntArray* a, uint index)
	{
		AssertIndexIntArray(a, index);
		CopyBeforeWriteIntArray(a);
		return (int*)(*(byte**)a + (ulong)index * 4UL);
	}

	/// <summary>
	/// The slot's first word is the viewport geometry pointer, returned as-is with no reference
	/// count change.
	/// </summary>
	internal unsafe static OdMgViewportGeometry* GetViewportGeometryHandle(ViewportGeometryPtr* a)
	{
		return *(OdMgViewportGeometry**)a;
	}

	/// <summary>
	/// Ignores both arguments and does nothing.
	/// </summary>
	internal unsafe static void NoOpBindHandle(NativeViewportGeometryStub* a, NativeCurve2dArray* A_0)
	{
	}

	/// <summary>
	/// Reads the raw implementation pointer out of the slot without touching reference counts.
	/// </summary>
	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImplHandle(PolylineImplPtr* a)
	{
		return *(OdGiPolylineImplForDbPolyline**)a;
	}

	/// <summary>
	/// Same read as GetPolylineImplHandle.
	/// </summary>
	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImplHandleAlt(PolylineImplPtr* a)
	{
		return *(OdGiPolylineImplForDbPolyline**)a;
	}

	/// <summary>
	/// The slot points at element data, and the buffer header starts 16 bytes earlier; the release
	/// routine takes that header address, not the data address.
	/// </summary>
	internal unsafe static void ReleaseBufferHeader(NativeBlockGolf* a)
	{
		ReleaseGolfBuffer((NativeBlockGolf.Buffer*)(*(byte**)a - 16L));
	}

	/// <summary>
	/// Same check, copy-before-write and offset steps as the int accessor; transparency values are
	/// 4 bytes wide, so index 5 lands at data + 20.
	/// </summary>
	internal unsafe static OdCmTransparency* GetTransparencyElementRef(NativeTransparencyArray* a, uint index)
	{
		AssertIndexTransparencyArray(a, index);
		CopyBeforeWriteTransparencyArray(a);
		return (OdCmTransparency*)(*(byte**)a + (ulong)index * 4UL);
	}

	/// <summary>
	/// Steps back 16 bytes from the data pointer to the header and passes it to the matching
	/// release routine.
	/// </summary>
	internal unsafe static void ReleaseBufferHeaderVi(NativeBlockEmber* a)
	{
		ReleaseEmberBuffer((NativeBlockEmber.Buffer*)(*(byte**)a - 16L));
	}

	/// <summary>
	/// Same header step as ReleaseBufferHeaderVi, for the Quartz block type.
	/// </summary>
	internal unsafe static void ReleaseBufferHeaderVj(NativeBlockQuartz* a)
	{
		ReleaseQuartzBuffer((NativeBlockQuartz.Buffer*)(*(byte**)a - 16L));
	}

	/// <summary>
	/// Entity colors are 4 bytes wide, so index 0 returns the data pointer itself and index 2
	/// returns data + 8, after the index check and the copy of a shared buffer.
	/// </summary>
	internal unsafe static OdCmEntityColor* GetEntityColorElementRef(NativeEntityColorArray* a, uint index)
	{
		AssertIndexEntityColorArray(a, index);
		CopyBeforeWriteEntityColorArray(a);
		return (OdCmEntityColor*)(*(byte**)a + (ulong)index * 4UL);
	}

	/// <summary>
	/// Same 16-byte header step, for the Harbor block type.
	/// </summary>
	internal unsafe static void ReleaseBufferHeaderVk(NativeBlockHarbor* a)
	{
		ReleaseHarborBuffer((NativeBlockHarbor.Buffer*)(*(byte**)a - 16L));
	}

	/// <summary>
	/// The slot stores the raw GCHandle value written by AllocGeometryHandle; turning it back into
	/// a GCHandle and reading Target gives the managed Geometry, or null if nothing has been set
	/// yet.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Geometry GetGeometryFromHandle(GeometryGcRoot* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(void**)a);
		return (Geometry)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static GeometryGcRoot* SetGeometryOnHandle(GeometryGcRoot* a, Geometry t)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(void**)a);
		gchandle.Target = t;
		return a;
	}

	/// <summary>
	/// Makes a share the data buffer of source. It copies the data pointer, then raises the count
	/// in the header 16 bytes before that data, so each handle holds its own reference. The old
	/// value in a is overwritten as it is.
	/// </summary>
	internal unsafe static NativePoint3dArray* CopyRefCountedHandle(NativePoint3dArray* a, NativePoint3dArray* source)
	{
		void* ptr = *(void**)source;
		*(void**)a = ptr;
		IncrementRefCounter((OdRefCounter*)((byte*)ptr - 16L));
		return a;
	}

	/// <summary>
	/// Reads the raw polyline pointer out of the slot; the Alt variants below do the same.
	/// </summary>
	internal unsafe static OdDbPolyline* GetDbPolylineHandle(DbPolylinePtr* a)
	{
		return *(OdDbPolyline**)a;
	}

	internal unsafe static OdDbPolyline* GetDbPolylineHandleAlt(DbPolylinePtr* a)
	{
		return *(OdDbPolyline**)a;
	}

	internal unsafe static OdDbPolyline* GetDbPolylineHandleAlt2(DbPolylinePtr* a)
	{
		return *(OdDbPolyline**)a;
	}

	/// <summary>
	/// Passes the raw polyline pointer held in pObject's slot to AssignDbPolylinePointer, which
	/// decides how a's slot takes it, and returns a.
	/// </summary>
	internal unsafe static DbPolylinePtr* AssignDbPolylineHandle(DbPolylinePtr* a, DbPolylinePtr* pObject)
	{
		AssignDbPolylinePointer(a, *(OdDbPolyline**)pObject);
		return a;
	}

	/// <summary>
	/// The header is passed to IncrementRefCounter, so the shared count goes up by one. The header
	/// is cast directly because the counter is its first field.
	/// </summary>
	internal unsafe static void ReleaseBufferApx(NativePoint3dArray.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	/// <summary>
	/// Raises the count in the header by one, like ReleaseBufferApx; the methods down to
	/// ReleaseBufferAiq do the same for their own buffer types.
	/// </summary>
	internal unsafe static void ReleaseBufferBvk(NativeBlockHarbor.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferAuq(NativeEntityColorArray.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBvj(NativeBlockQuartz.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBvi(NativeBlockEmber.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBux(NativeVector3dArray.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBup(NativeTransparencyArray.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBvh(NativeBlockGolf.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferBuy(NativeIntArray.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseBufferAiq(NativeBlockPearl.Buffer* a)
	{
		IncrementRefCounter((OdRefCounter*)a);
	}

	/// <summary>
	/// The header sits 16 bytes before the data the slot points to.
	/// </summary>
	internal unsafe static NativeBlockPearl.Buffer* GetAiqBufferHeader(NativeBlockPearl* a)
	{
		return (NativeBlockPearl.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// True only when the header counter reports more than one owner, meaning another array shares
	/// this buffer; with a count of 1 the array can be written in place.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBuyShared(NativeIntArray* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	/// <summary>
	/// Same 16-byte step back from the int data pointer to its header.
	/// </summary>
	internal unsafe static NativeIntArray.Buffer* GetBuyBufferHeader(NativeIntArray* a)
	{
		return (NativeIntArray.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Int elements need no teardown, so destroying any range, including an empty one, does
	/// nothing.
	/// </summary>
	internal unsafe static void NoOpDestroyIntRange(int* A_0, uint A_1)
	{
	}

	/// <summary>
	/// Shared test for the Golf block, with the same greater-than-one rule.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBvhShared(NativeBlockGolf* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeBlockGolf.Buffer* GetBvhBufferHeader(NativeBlockGolf* a)
	{
		return (NativeBlockGolf.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Shared test for the transparency array buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBupShared(NativeTransparencyArray* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeTransparencyArray.Buffer* GetBupBufferHeader(NativeTransparencyArray* a)
	{
		return (NativeTransparencyArray.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Transparency values need no per-element teardown.
	/// </summary>
	internal unsafe static void NoOpDestroyTransparencyRange(OdCmTransparency* A_0, uint A_1)
	{
	}

	/// <summary>
	/// memmove copies the 4-byte value and stays correct even if source and destination overlap.
	/// </summary>
	internal unsafe static void CopyTransparency(OdCmTransparency* pElement, OdCmTransparency* value)
	{
		memmove(pElement, value, 4UL);
	}

	/// <summary>
	/// Shared test for the vector array buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBuxShared(NativeVector3dArray* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeVector3dArray.Buffer* GetBuxBufferHeader(NativeVector3dArray* a)
	{
		return (NativeVector3dArray.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Copies the whole 24-byte vector with memmove.
	/// </summary>
	internal unsafe static void CopyVector3d(OdGeVector3d* pElement, OdGeVector3d* value)
	{
		memmove(pElement, value, 24UL);
	}

	/// <summary>
	/// Shared test for the Ember block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBviShared(NativeBlockEmber* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeBlockEmber.Buffer* GetBviBufferHeader(NativeBlockEmber* a)
	{
		return (NativeBlockEmber.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Copies one byte; CopyByteAlt is identical.
	/// </summary>
	internal unsafe static void CopyByte(byte* pElement, byte* value)
	{
		*pElement = *value;
	}

	internal unsafe static void CopyByteAlt(byte* pElement, byte* value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Shared test for the Quartz block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBvjShared(NativeBlockQuartz* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeBlockQuartz.Buffer* GetBvjBufferHeader(NativeBlockQuartz* a)
	{
		return (NativeBlockQuartz.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Copies one 8-byte value.
	/// </summary>
	internal unsafe static void CopyInt64(long* pElement, long* value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Shared test for the entity color array buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAuqShared(NativeEntityColorArray* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeEntityColorArray.Buffer* GetAuqBufferHeader(NativeEntityColorArray* a)
	{
		return (NativeEntityColorArray.Buffer*)(*(byte**)a - 16L);
	}

	internal unsafe static void NoOpDestroyColorRange(OdCmEntityColor* A_0, uint A_1)
	{
	}

	/// <summary>
	/// Copies the 4-byte color value with memmove.
	/// </summary>
	internal unsafe static void CopyEntityColor(OdCmEntityColor* pElement, OdCmEntityColor* value)
	{
		memmove(pElement, value, 4UL);
	}

	/// <summary>
	/// Shared test for the Harbor block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBvkShared(NativeBlockHarbor* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeBlockHarbor.Buffer* GetBvkBufferHeader(NativeBlockHarbor* a)
	{
		return (NativeBlockHarbor.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Copies one 2-byte value.
	/// </summary>
	internal unsafe static void CopyUInt16(ushort* pElement, ushort* value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Same handle-to-Target read as GetGeometryFromHandle, with a null result before any target is
	/// set.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Geometry GetGeometryFromHandleSecure(GeometryGcRoot* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(void**)a);
		return (Geometry)gchandle.Target;
	}

	/// <summary>
	/// Shared test for the point array buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsApxShared(NativePoint3dArray* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativePoint3dArray.Buffer* GetApxBufferHeader(NativePoint3dArray* a)
	{
		return (NativePoint3dArray.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Points need no per-element teardown.
	/// </summary>
	internal unsafe static void NoOpDestroyPointRange(OdGePoint3d* A_0, uint A_1)
	{
	}

	internal unsafe static OdDbPolyline* GetDbPolylineHandleThree(DbPolylinePtr* a)
	{
		return *(OdDbPolyline**)a;
	}

	/// <summary>
	/// Shared test for the Pearl block.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAiqShared(NativeBlockPearl* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static NativeBlockPearl.Buffer* GetAiqBufferHeaderAlt(NativeBlockPearl* a)
	{
		return (NativeBlockPearl.Buffer*)(*(byte**)a - 16L);
	}

	internal unsafe static void NoOpDestroyInt64Range(long* A_0, uint A_1)
	{
	}

	internal unsafe static NativeIntArray.Buffer* GetBuyBufferHeaderAlt(NativeIntArray* a)
	{
		return (NativeIntArray.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Always returns true and reads nothing; the other ReturnTrue methods behave the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrue2()
	{
		return true;
	}

	internal unsafe static NativeBlockGolf.Buffer* GetBvhBufferHeaderAlt(NativeBlockGolf* a)
	{
		return (NativeBlockGolf.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Always returns false; the ReturnFalse variants behave the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalse()
	{
		return false;
	}

	/// <summary>
	/// Mapper ranges get no teardown here, whatever the count.
	/// </summary>
	internal unsafe static void NoOpDestroyMapperRange(OdGiMapper* objects, uint numObjects)
	{
	}

	internal unsafe static NativeTransparencyArray.Buffer* GetBupBufferHeaderAlt(NativeTransparencyArray* a)
	{
		return (NativeTransparencyArray.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueAlt()
	{
		return true;
	}

	internal unsafe static NativeVector3dArray.Buffer* GetBuxBufferHeaderAlt(NativeVector3dArray* a)
	{
		return (NativeVector3dArray.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueBis()
	{
		return true;
	}

	internal unsafe static void NoOpDestroyVector3dRange(OdGeVector3d* A_0, uint A_1)
	{
	}

	internal unsafe static NativeBlockEmber.Buffer* GetBviBufferHeaderAlt(NativeBlockEmber* a)
	{
		return (NativeBlockEmber.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseAlt()
	{
		return false;
	}

	internal unsafe static void NoOpDestroyByteRange(byte* objects, uint numObjects)
	{
	}

	internal unsafe static NativeBlockQuartz.Buffer* GetBvjBufferHeaderAlt(NativeBlockQuartz* a)
	{
		return (NativeBlockQuartz.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseBis()
	{
		return false;
	}

	internal unsafe static void NoOpDestroyInt64RangeAlt(long* objects, uint numObjects)
	{
	}

	internal unsafe static NativeEntityColorArray.Buffer* GetAuqBufferHeaderAlt(NativeEntityColorArray* a)
	{
		return (NativeEntityColorArray.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueTer()
	{
		return true;
	}

	internal unsafe static NativeBlockHarbor.Buffer* GetBvkBufferHeaderAlt(NativeBlockHarbor* a)
	{
		return (NativeBlockHarbor.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseTer()
	{
		return false;
	}

	internal unsafe static void NoOpDestroyUInt16Range(ushort* objects, uint numObjects)
	{
	}

	internal unsafe static NativePoint3dArray.Buffer* GetApxBufferHeaderAlt(NativePoint3dArray* a)
	{
		return (NativePoint3dArray.Buffer*)(*(byte**)a - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueQuad()
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueQuint()
	{
		return true;
	}

	internal unsafe static void CopyInt64Alt(long* pElement, long* value)
	{
		*pElement = *value;
	}

	internal unsafe static void CopyUInt32(uint* pElement, uint* value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Disposing a single mapper does nothing; the byte, Int64 and UInt16 versions below are also
	/// empty.
	/// </summary>
	internal unsafe static void NoOpDisposeMapper(OdGiMapper* pObject)
	{
	}

	internal unsafe static void NoOpDisposeByte(byte* pObject)
	{
	}

	internal unsafe static void NoOpDisposeInt64(long* pObject)
	{
	}

	internal unsafe static void NoOpDisposeUInt16(ushort* pObject)
	{
	}

	/// <summary>
	/// The new length is oldLen + diff in unsigned arithmetic, so a negative diff shrinks the
	/// array: oldLen 10 with diff -3 gives 7. The second parameter is ignored and true is always
	/// passed on.
	/// </summary>
	internal unsafe static void ResizeIntVector(NativeIntArray* a, uint __unnamed000, uint oldLen, int diff)
	{
		ResizeIntArray(a, oldLen + (uint)diff, true);
	}

	/// <summary>
	/// Exchanges the two pointer variables through a temporary; the int data they point at is
	/// untouched.
	/// </summary>
	internal unsafe static void SwapUIntPointers(uint** _Left, uint** _Right)
	{
		uint* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	/// <summary>
	/// Returns its argument unchanged; the other Forward methods do the same for their own types.
	/// </summary>
	internal unsafe static OdGiMapper* ForwardMapperValue(OdGiMapper* _Val)
	{
		return _Val;
	}

	internal unsafe static OdGiMapper* ForwardMapperArg(OdGiMapper* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same pointer exchange for transparency pointers.
	/// </summary>
	internal unsafe static void SwapTransparencyPointers(OdCmTransparency** _Left, OdCmTransparency** _Right)
	{
		OdCmTransparency* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static OdCmTransparency* ForwardTransparencyValue(OdCmTransparency* _Val)
	{
		return _Val;
	}

	internal unsafe static OdCmTransparency* ForwardTransparencyArg(OdCmTransparency* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same length rule as ResizeIntVector, applied to the transparency array.
	/// </summary>
	internal unsafe static void ResizeBupVector(NativeTransparencyArray* a, uint __unnamed000, uint oldLen, int diff)
	{
		ResizeTransparencyArray(a, oldLen + (uint)diff, true);
	}

	/// <summary>
	/// Pointer exchange for vector pointers.
	/// </summary>
	internal unsafe static void SwapVector3dPointers(OdGeVector3d** _Left, OdGeVector3d** _Right)
	{
		OdGeVector3d* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static OdGeVector3d* ForwardVector3dValue(OdGeVector3d* _Val)
	{
		return _Val;
	}

	internal unsafe static OdGeVector3d* ForwardVector3dArg(OdGeVector3d* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* ForwardByteValue(byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* ForwardByteArg(byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static long* ForwardInt64Value(long* _Val)
	{
		return _Val;
	}

	internal unsafe static long* ForwardInt64Arg(long* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pointer exchange for entity color pointers.
	/// </summary>
	internal unsafe static void SwapEntityColorPointers(OdCmEntityColor** _Left, OdCmEntityColor** _Right)
	{
		OdCmEntityColor* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static OdCmEntityColor* ForwardEntityColorValue(OdCmEntityColor* _Val)
	{
		return _Val;
	}

	internal unsafe static OdCmEntityColor* ForwardEntityColorArg(OdCmEntityColor* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same length rule, applied to the entity color array.
	/// </summary>
	internal unsafe static void ResizeAuqVector(NativeEntityColorArray* a, uint __unnamed000, uint oldLen, int diff)
	{
		ResizeEntityColorArray(a, oldLen + (uint)diff, true);
	}

	internal unsafe static ushort* ForwardUInt16Value(ushort* _Val)
	{
		return _Val;
	}

	internal unsafe static ushort* ForwardUInt16Arg(ushort* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* ForwardUInt32Arg(uint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pointer exchange for Int64 pointers.
	/// </summary>
	internal unsafe static void SwapInt64Pointers(long** _Left, long** _Right)
	{
		long* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static uint* ForwardUInt32Value(uint* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpDestroyInt32Range(int* A_0, uint A_1)
	{
	}

	/// <summary>
	/// Stores the raw pointer in the slot without changing any reference count; the mode argument
	/// is ignored. Returns the slot.
	/// </summary>
	internal unsafe static ViewportGeometryPtr* SetViewportGeometryHandle(ViewportGeometryPtr* a, OdMgViewportGeometry* pObject, OdRxObjMod __unnamed001)
	{
		*(OdMgViewportGeometry**)a = pObject;
		return a;
	}

	/// <summary>
	/// Returns the block to odrxFree; the other FreeRxMemory variants do exactly the same.
	/// </summary>
	internal unsafe static void FreeRxMemory(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRxMemoryAlt(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Raw store into the implementation slot, like SetViewportGeometryHandle.
	/// </summary>
	internal unsafe static PolylineImplPtr* SetPolylineImplHandle(PolylineImplPtr* a, OdGiPolylineImplForDbPolyline* pObject, OdRxObjMod __unnamed001)
	{
		*(OdGiPolylineImplForDbPolyline**)a = pObject;
		return a;
	}

	internal unsafe static void NoOpDestroyTransparencyRangeAlt(OdCmTransparency* A_0, uint A_1)
	{
	}

	internal unsafe static void NoOpDestroyColorRangeAlt(OdCmEntityColor* A_0, uint A_1)
	{
	}

	internal unsafe static void CopyInt64Bis(long* pElement, long* value)
	{
		*pElement = *value;
	}

	internal unsafe static void CopyUInt16Alt(ushort* pElement, ushort* value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Returns the pointer-to-pointer unchanged; the next few Forward methods do the same.
	/// </summary>
	internal unsafe static uint** ForwardUIntPointerArg(uint** _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdCmTransparency** ForwardTransparencyPointerArg(OdCmTransparency** _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdGeVector3d** ForwardVector3dPointerArg(OdGeVector3d** _Arg)
	{
		return _Arg;
	}

	internal unsafe static OdCmEntityColor** ForwardEntityColorPointerArg(OdCmEntityColor** _Arg)
	{
		return _Arg;
	}

	internal unsafe static long** ForwardInt64PointerArg(long** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Runs the polyline implementation destructor on the object's storage; the memory is not
	/// freed.
	/// </summary>
	internal unsafe static void ReleasePolylineImpl(PolylineImplObject* a)
	{
		DestructPolylineImpl((OdGiPolylineImplForDbPolyline*)a);
	}

	internal unsafe static void FreeRxMemoryBis(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRxMemoryTer(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the GCHandle so the managed Geometry is no longer kept alive, then writes eight zero
	/// bytes so the slot no longer holds the freed handle value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeGeometryHandle(GeometryGcRoot* a)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(void**)a);
		gchandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static GeometryGcRoot* AllocGeometryHandle(GeometryGcRoot* a)
	{
		// GCHandle.Alloc(null) creates a normal handle with no target; its value is stored in the
		// slot, and SetGeometryOnHandle fills in the target later.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Allocates nothing: the given address is returned unchanged so construction happens in
	/// storage the caller supplies, and the size and tag are ignored. Every PlacementNew overload
	/// below works this way.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope1.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Reads the traits pointer from the slot's first word.
	/// </summary>
	internal unsafe static OdGiViewportTraits* GetViewportTraits(NativeRecord041* a)
	{
		return *(OdGiViewportTraits**)a;
	}

	/// <summary>
	/// Clears the slot to null before the assign helper runs, so it starts from an empty slot, then
	/// passes it the raw object taken from pObject.
	/// </summary>
	internal unsafe static NativeRecord041* AssignViewportTraits(NativeRecord041* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		AssignViewportTraitsPointer(a, *(OdRxObject**)pObject);
		return a;
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope2.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Reads the visual style pointer from the slot.
	/// </summary>
	internal unsafe static OdGiVisualStyle* GetVisualStyle(NativeRecord0422* a)
	{
		return *(OdGiVisualStyle**)a;
	}

	/// <summary>
	/// Same clear-then-assign order as AssignViewportTraits, for a visual style.
	/// </summary>
	internal unsafe static NativeRecord0422* AssignVisualStyle(NativeRecord0422* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		AssignVisualStylePointer(a, *(OdRxObject**)pObject);
		return a;
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope3.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope4.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// The matching placement delete does nothing, because placement new allocated nothing.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, PlacementScope4.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Destroys the world draw object through the base object destructor; its memory is not freed.
	/// </summary>
	internal unsafe static void ReleaseWorldDraw(OdGiWorldDraw* a)
	{
		DestructRxObject((OdRxObject*)a);
	}

	/// <summary>
	/// Raw read of the world draw pointer.
	/// </summary>
	internal unsafe static OdMgWorldDraw* GetMgWorldDraw(MgWorldDrawPtr* a)
	{
		return *(OdMgWorldDraw**)a;
	}

	internal unsafe static OdGiWorldGeometry* GetWorldGeometry(NativeRecord0472* a)
	{
		return *(OdGiWorldGeometry**)a;
	}

	/// <summary>
	/// Raw store; the mode argument is ignored and no count changes.
	/// </summary>
	internal unsafe static NativeRecord0472* SetWorldGeometry(NativeRecord0472* a, OdGiWorldGeometry* pObject, OdRxObjMod __unnamed001)
	{
		*(OdGiWorldGeometry**)a = pObject;
		return a;
	}

	/// <summary>
	/// Raw store of the world draw pointer, returning the slot.
	/// </summary>
	internal unsafe static MgWorldDrawPtr* SetMgWorldDraw(MgWorldDrawPtr* a, OdMgWorldDraw* pObject, OdRxObjMod __unnamed001)
	{
		*(OdMgWorldDraw**)a = pObject;
		return a;
	}

	internal unsafe static void FreeRxMemoryQuad(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRxMemoryQuint(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope5.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void delete(void* A_0, void* A_1, PlacementScope5.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Does nothing with the geometry pointer.
	/// </summary>
	internal unsafe static void NoOpReleaseWorldGeometry(OdGiWorldGeometry* a)
	{
	}

	/// <summary>
	/// Runs the base object destructor without freeing memory.
	/// </summary>
	internal unsafe static void ReleaseWorldGeometry(OdGiWorldGeometry* a)
	{
		DestructRxObject((OdRxObject*)a);
	}

	internal unsafe static OdMgWorldGeometry* GetMgWorldGeometry(MgWorldGeometryPtr* a)
	{
		return *(OdMgWorldGeometry**)a;
	}

	/// <summary>
	/// Ignores both arguments.
	/// </summary>
	internal unsafe static void NoOpBindWorldGeometry(NativeWorldGeometryStub* a, NativeCurve2dArray* A_0)
	{
	}

	/// <summary>
	/// Raw store of the world geometry pointer.
	/// </summary>
	internal unsafe static MgWorldGeometryPtr* SetMgWorldGeometry(MgWorldGeometryPtr* a, OdMgWorldGeometry* pObject, OdRxObjMod __unnamed001)
	{
		*(OdMgWorldGeometry**)a = pObject;
		return a;
	}

	internal unsafe static void FreeRxMemorySext(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeRxMemorySept(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope6.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Same check and copy-before-write steps, but vectors are 24 bytes wide, so index 2 gives data
	/// + 48.
	/// </summary>
	internal unsafe static OdGeVector3d* GetVector3dElementRef(NativeVector3dArray* a, uint index)
	{
		AssertIndexVector3dArray(a, index);
		CopyBeforeWriteVector3dArray(a);
		return (OdGeVector3d*)(*(byte**)a + (ulong)index * 24UL);
	}

	internal unsafe static OdGeAugPolyline3d* GetAugPolyline3d(AugPolyline3dPtr* a)
	{
		return *(OdGeAugPolyline3d**)a;
	}

	internal unsafe static OdGePolyline3d* GetPolyline3d(Polyline3dPtr* a)
	{
		return *(OdGePolyline3d**)a;
	}

	/// <summary>
	/// Destroys the entity, then frees it according to the bits in A_0. Bit 1 asks for the memory
	/// to be released; when it is set, bit 4 picks delete with size 8 and otherwise odrxFree is
	/// used. For example, A_0 = 0 only destroys, 1 destroys and calls odrxFree, and 5 destroys and
	/// calls delete. The pointer is returned in every case.
	/// </summary>
	internal unsafe static void* DeleteAugPolyline3d(OdGeAugPolyline3d* a, uint A_0)
	{
		DestructEntity3d((OdGeEntity3d*)a);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(a, 8UL);
			}
			else
			{
				odrxFree(a);
			}
		}
		return a;
	}

	/// <summary>
	/// Destructor only; no memory is released.
	/// </summary>
	internal unsafe static void ReleaseAugPolyline3d(OdGeAugPolyline3d* a)
	{
		DestructEntity3d((OdGeEntity3d*)a);
	}

	internal unsafe static void ReleasePolyline3d(OdGePolyline3d* a)
	{
		DestructEntity3d((OdGeEntity3d*)a);
	}

	internal unsafe static void ReleaseSplineEnt3d(OdGeSplineEnt3d* a)
	{
		DestructEntity3d((OdGeEntity3d*)a);
	}

	/// <summary>
	/// Allocates a 32-byte wrapper and builds it around pT with the ownership flag. A null
	/// allocation yields a zero handle. The flag is set only after construction returns, so if the
	/// constructor throws, the finally block frees the 32 bytes before the exception moves on.
	/// </summary>
	internal unsafe static nint AllocAugPolyline3dHandle(OdGeAugPolyline3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		AugPolyline3dWrapper* ptr = (AugPolyline3dWrapper*)@new(32UL);
		AugPolyline3dWrapper* ptr2;
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				ptr2 = null;
				flag = true;
			}
			else
			{
				ptr2 = ConstructAugPolyline3dWrapper(ptr, pT, bOwner);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32UL);
			}
		}
		// The wrapper address becomes the handle value passed back to the caller.
		return new IntPtr((void*)ptr2);
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope7.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Raw read of the 2d bound block pointer.
	/// </summary>
	internal unsafe static OdGeBoundBlock2d* GetBoundBlock2d(BoundBlock2dPtr* a)
	{
		return *(OdGeBoundBlock2d**)a;
	}

	/// <summary>
	/// Same flag scheme as DeleteAugPolyline3d, but with the 2d entity destructor.
	/// </summary>
	internal unsafe static void* DeleteBoundBlock2d(OdGeBoundBlock2d* a, uint A_0)
	{
		DestructEntity2d((OdGeEntity2d*)a);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(a, 8UL);
			}
			else
			{
				odrxFree(a);
			}
		}
		return a;
	}

	internal unsafe static void ReleaseBoundBlock2d(OdGeBoundBlock2d* a)
	{
		DestructEntity2d((OdGeEntity2d*)a);
	}

	/// <summary>
	/// Same allocate, construct and free-on-throw pattern as AllocAugPolyline3dHandle, for a 2d
	/// bound block.
	/// </summary>
	internal unsafe static nint AllocBoundBlock2dHandle(OdGeBoundBlock2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		BoundBlock2dWrapper* ptr = (BoundBlock2dWrapper*)@new(32UL);
		BoundBlock2dWrapper* ptr2;
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				ptr2 = null;
				flag = true;
			}
			else
			{
				ptr2 = ConstructBoundBlock2dWrapper(ptr, pT, bOwner);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32UL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope8.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static OdGeBoundBlock3d* GetBoundBlock3d(BoundBlock3dPtr* a)
	{
		return *(OdGeBoundBlock3d**)a;
	}

	/// <summary>
	/// Same flag scheme, with the 3d destructor.
	/// </summary>
	internal unsafe static void* DeleteBoundBlock3d(OdGeBoundBlock3d* a, uint A_0)
	{
		DestructEntity3d((OdGeEntity3d*)a);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(a, 8UL);
			}
			else
			{
				odrxFree(a);
			}
		}
		return a;
	}

	/// <summary>
	/// Same 32-byte wrapper pattern, for a 3d bound block.
	/// </summary>
	internal unsafe static nint AllocBoundBlock3dHandle(OdGeBoundBlock3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		BoundBlock3dWrapper* ptr = (BoundBlock3dWrapper*)@new(32UL);
		BoundBlock3dWrapper* ptr2;
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				ptr2 = null;
				flag = true;
			}
			else
			{
				ptr2 = ConstructBoundBlock3dWrapper(ptr, pT, bOwner);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32UL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScope9.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Same flag scheme for a bounded plane.
	/// </summary>
	internal unsafe static void* DeleteBoundedPlane(OdGeBoundedPlane* a, uint A_0)
	{
		DestructEntity3d((OdGeEntity3d*)a);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(a, 8UL);
			}
			else
			{
				odrxFree(a);
			}
		}
		return a;
	}

	internal unsafe static void ReleaseBoundedPlane(OdGeBoundedPlane* a)
	{
		DestructEntity3d((OdGeEntity3d*)a);
	}

	/// <summary>
	/// Same wrapper pattern; the 32-byte block is typed as plane storage.
	/// </summary>
	internal unsafe static nint AllocBoundedPlaneHandle(OdGeBoundedPlane* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		NativeBoundedPlaneStorage* ptr = (NativeBoundedPlaneStorage*)@new(32UL);
		NativeBoundedPlaneStorage* ptr2;
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				ptr2 = null;
				flag = true;
			}
			else
			{
				ptr2 = ConstructBoundedPlaneWrapper(ptr, pT, bOwner);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32UL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	/// <summary>
	/// The header sits 16 bytes before the Velvet data.
	/// </summary>
	internal unsafe static NativeBlockVelvet.Buffer* GetBdwBufferHeader(NativeBlockVelvet* a)
	{
		return (NativeBlockVelvet.Buffer*)(*(byte**)a - 16L);
	}

	internal unsafe static OdGeClipBoundary2d* GetClipBoundary2d(ClipBoundary2dPtr* a)
	{
		return *(OdGeClipBoundary2d**)a;
	}

	/// <summary>
	/// Same flag scheme for a 2d clip boundary, using the 2d destructor.
	/// </summary>
	internal unsafe static void* DeleteClipBoundary2d(OdGeClipBoundary2d* a, uint A_0)
	{
		DestructEntity2d((OdGeEntity2d*)a);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(a, 8UL);
			}
			else
			{
				odrxFree(a);
			}
		}
		return a;
	}

	internal unsafe static void ReleaseClipBoundary2d(OdGeClipBoundary2d* a)
	{
		DestructEntity2d((OdGeEntity2d*)a);
	}

	/// <summary>
	/// Shared test for the Velvet block, with the same greater-than-one rule.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBdwShared(NativeBlockVelvet* a)
	{
		return GetRefCount((OdRefCounter*)(*(byte**)a - 16L)) > 1;
	}

	internal unsafe static void NoOpDestroyInt32RangeAlt(int* A_0, uint A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueSext()
	{
		return true;
	}

	/// <summary>
	/// Same wrapper pattern, for a clip boundary.
	/// </summary>
	internal unsafe static nint AllocClipBoundary2dHandle(OdGeClipBoundary2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		ClipBoundary2dWrapper* ptr = (ClipBoundary2dWrapper*)@new(32UL);
		ClipBoundary2dWrapper* ptr2;
		bool flag = false;
		try
		{
			if (ptr == null)
			{
				ptr2 = null;
				flag = true;
			}
			else
			{
				ptr2 = ConstructClipBoundary2dWrapper(ptr, pT, bOwner);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32UL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	/// <summary>
	/// Steps back 16 bytes to the Sierra header and passes it to its release routine.
	/// </summary>
	internal unsafe static void ReleaseBxiHandle(NativeBlockSierra* a)
	{
		ReleaseSierraBuffer((NativeBlockSierra.Buffer*)(*(byte**)a - 16L));
	}
}
