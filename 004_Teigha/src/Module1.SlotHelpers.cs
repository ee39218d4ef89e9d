/*
 * Low-level helpers that read and write single 8-byte native slots, and that index into native
 * reference-counted arrays. Each of those array objects holds one pointer to its element data, and
 * the buffer header sits 16 bytes before that data. Indexed accessors check the index, may run a
 * shared-buffer step, then add index times element size to the data pointer. Slot helpers get,
 * set, swap, move (copy, then zero the source) or clear the stored pointer. Handle helpers keep a
 * managed loader, evaluator or overrule reachable from native memory through a GCHandle whose
 * IntPtr is stored in the slot.
 */
using OdRxObjectPtr = System.IntPtr;
using System;
using System.Diagnostics;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the address of element index in the array's data. The index check runs first, then
    /// the shared-buffer step, and only then is the data pointer read from the array's first word.
    /// So the address comes from whatever buffer that step leaves in place, and it is writable.
    /// Elements are 8 bytes, so index 3 gives data + 24.
    /// </summary>
    internal static unsafe NativeRecord119* ObjectAt(NativeDynBlockPropertyArray* self, uint index)
    {
        AssertObjectIndex(self, index);
        CopyObjectsIfShared(self);
        return (NativeRecord119*)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Hands the buffer header to the shared reference-counter release, which treats the header as
    /// an OdRefCounter.
    /// </summary>
    internal static unsafe void ReleaseBitBuffer(NativeResBufArray.Buffer* self)
    {
        ReleaseRefCounter((OdRefCounter*)self);
    }

    /// <summary>
    /// The element data pointer is stored in the array object, and the buffer header starts 16
    /// bytes before it. If the data pointer is 0x1010, the header is at 0x1000.
    /// </summary>
    internal static unsafe NativeResBufArray.Buffer* BitBufferOf(NativeResBufArray* self)
    {
        return (NativeResBufArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// The return value is marshalled as a single byte. True means the buffer's reference count,
    /// read from the header 16 bytes before the data, is above 1, so at least one other array
    /// points at the same buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitIsShared(NativeResBufArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    /// <summary>
    /// Uses the same header rule as BitIsShared: a count of 2 or more means the buffer is shared,
    /// and a count of 1 means this array alone owns it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectIsShared(NativeDynBlockPropertyArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    /// <summary>
    /// Constant answer: this helper always reports false and reads no state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalse()
    {
        return false;
    }

    /// <summary>
    /// Same 16-byte header offset as BitBufferOf, applied to the dynamic-block property array.
    /// </summary>
    internal static unsafe NativeDynBlockPropertyArray.Buffer* ObjectBufferOf(NativeDynBlockPropertyArray* self)
    {
        return (NativeDynBlockPropertyArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Constant false, with the same one-byte marshalling as ReturnsFalse.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalseAlt()
    {
        return false;
    }

    /// <summary>
    /// Moves ownership of the pointer: the destination takes the value and the source is zeroed.
    /// Afterwards only one slot holds the object, so releasing both slots later cannot release it
    /// twice.
    /// </summary>
    internal static unsafe void MoveValueSlot(ValueSlot* pElement, ValueSlot* value)
    {
        *((long*)pElement) = *(long*)value;
        *(long*)value = 0L;
    }

    /// <summary>
    /// Same move as MoveValueSlot for property-record slots. The destination's old contents are
    /// overwritten without being read.
    /// </summary>
    internal static unsafe void MoveObjectSlot(NativeRecord119* pElement, NativeRecord119* value)
    {
        *((long*)pElement) = *(long*)value;
        *(long*)value = 0L;
    }

    /// <summary>
    /// Move that returns the destination, so a call can be chained. The source slot ends as zero.
    /// </summary>
    internal static unsafe NativeRecord119* MoveObjectSlotTo(NativeRecord119* self, NativeRecord119* pObject)
    {
        *(long*)self = *(long*)pObject;
        *(long*)pObject = 0L;
        return self;
    }

    /// <summary>
    /// The array argument is not read. The copy depends only on dest, source and len elements.
    /// </summary>
    internal static unsafe void CopyValueRange(NativeResBufArray* self, ValueSlot* dest, ValueSlot* source, uint len)
    {
        CopyValueElements(dest, source, len);
    }

    /// <summary>
    /// Forwards to the element copier. As in CopyValueRange, the array itself plays no part.
    /// </summary>
    internal static unsafe void CopyObjectRange(NativeDynBlockPropertyArray* self, NativeRecord119* dest, NativeRecord119* source, uint len)
    {
        CopyObjectElements(dest, source, len);
    }

    /// <summary>
    /// Identity helper returning its argument unchanged, used where a pointer is expected as-is.
    /// </summary>
    internal static unsafe NativeRecord119* ObjectIdentity(NativeRecord119* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each property record is a single slot whose 8 bytes are the property object pointer. This
    /// reads that slot without changing any count.
    /// </summary>
    internal static unsafe OdDbDynBlockReferenceProperty* GetDynBlockProperty(NativeRecord119* self)
    {
        return (OdDbDynBlockReferenceProperty*)(*(long*)self);
    }

    /// <summary>
    /// Reads the result-buffer pointer stored in the first 8 bytes of the value slot.
    /// </summary>
    internal static unsafe OdResBuf* GetResBufValue(ValueSlot* self)
    {
        return (OdResBuf*)(*(long*)self);
    }

    /// <summary>
    /// Destroys the array's contents. Then, when bit 0 of flags is set, it also frees the 8-byte
    /// array object itself. flags 0 leaves the object's memory in place and flags 1 frees it;
    /// either way the same pointer is returned. The caller must not use self after a call with bit
    /// 0 set.
    /// </summary>
    internal static unsafe void* ReleaseDimDataStorage(NativeDimDataArray* self, uint flags)
    {
        DestroyDimDataArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    /// <summary>
    /// Writable access to one dimension-data pointer. The index is asserted, the shared-buffer step
    /// runs, and then the address is data + index * 8, so index 2 gives data + 16.
    /// </summary>
    internal static unsafe OdDbDimData** DimDataAt(NativeDimDataArray* self, uint index)
    {
        AssertDimDataIndex(self, index);
        CopyDimDataIfShared(self);
        return (OdDbDimData**)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Returns the dimension pointer held in the record's single slot. GetDimensionAlt and
    /// GetDimensionOwner read the same word.
    /// </summary>
    internal static unsafe OdDbDimension* GetDimension(NativeRecord113* self)
    {
        return (OdDbDimension*)(*(long*)self);
    }

    internal static unsafe OdDbDimension* GetDimensionAlt(NativeRecord113* self)
    {
        return (OdDbDimension*)(*(long*)self);
    }

    /// <summary>
    /// Assignment goes through AssignDimension, so whatever bookkeeping that routine does for the
    /// slot happens there, not here.
    /// </summary>
    internal static unsafe NativeRecord113* SetDimension(NativeRecord113* self, OdDbDimension* pObject)
    {
        AssignDimension(self, pObject);
        return self;
    }

    /// <summary>
    /// Empties the slot by writing zero. Whatever object was stored is neither read nor released.
    /// </summary>
    internal static unsafe NativeRecord113* ClearDimension(NativeRecord113* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Releases the dimension-data buffer through its header, viewed as a reference counter.
    /// </summary>
    internal static unsafe void ReleaseDimDataBuffer(NativeDimDataArray.Buffer* self)
    {
        ReleaseRefCounter((OdRefCounter*)self);
    }

    /// <summary>
    /// Header address is the data pointer minus 16. DimDataBufferOf2 computes the identical value.
    /// </summary>
    internal static unsafe NativeDimDataArray.Buffer* DimDataBufferOf(NativeDimDataArray* self)
    {
        return (NativeDimDataArray.Buffer*)(*(long*)self - 16L);
    }

    internal static unsafe NativeDimDataArray.Buffer* DimDataBufferOf2(NativeDimDataArray* self)
    {
        return (NativeDimDataArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Elements are raw pointers, so destroying a range needs no per-element work and the body is
    /// empty.
    /// </summary>
    internal static unsafe void DestroyDimDataRange(OdDbDimData** elements, uint count)
    {
    }

    /// <summary>
    /// memmove copes with overlapping ranges, which matters when elements shift inside one buffer.
    /// The byte count is numElements * 8, so 4 elements move 32 bytes.
    /// </summary>
    internal static unsafe void MoveDimDataRange(OdDbDimData** pDestination, OdDbDimData** pSource, uint numElements)
    {
        memmove(pDestination, pSource, numElements * 8uL);
    }

    internal static unsafe OdDbDimension* GetDimensionOwner(NativeRecord113* self)
    {
        return (OdDbDimension*)(*(long*)self);
    }

    /// <summary>
    /// True when the header's count exceeds 1, using the same layout as the other array types.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DimDataIsShared(NativeDimDataArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    /// <summary>
    /// Constant true, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrue()
    {
        return true;
    }

    /// <summary>
    /// Copies one 8-byte pointer from value to pElement. The source is left unchanged, unlike the
    /// slot moves that zero it.
    /// </summary>
    internal static unsafe void MoveDimDataSlot(OdDbDimData** pElement, OdDbDimData** value)
    {
        memmove(pElement, value, 8uL);
    }

    internal static unsafe OdDbDimData** DimDataIdentity(OdDbDimData** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The new length is oldLen + diff in unchecked uint arithmetic. A negative diff wraps around
    /// and cancels correctly: 5 + (uint)(-2) gives 3. That length and true are passed to
    /// ReallocDimData.
    /// </summary>
    internal static unsafe void ResizeDimData(NativeDimDataArray* self, uint requested, uint oldLen, int diff)
    {
        ReallocDimData(self, unchecked(oldLen + (uint)diff), true);
    }

    internal static unsafe OdDbDimData** DimDataValue(OdDbDimData** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Pointer elements again need no destruction, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyDimDataSlots(OdDbDimData** elements, uint count)
    {
    }

    /// <summary>
    /// The three ellipse getters read the same 8-byte slot and return the same pointer.
    /// </summary>
    internal static unsafe OdDbEllipse* GetEllipse(NativeRecord121* self)
    {
        return (OdDbEllipse*)(*(long*)self);
    }

    internal static unsafe OdDbEllipse* GetEllipseAlt(NativeRecord121* self)
    {
        return (OdDbEllipse*)(*(long*)self);
    }

    internal static unsafe OdDbEllipse* GetEllipseAltTwo(NativeRecord121* self)
    {
        return (OdDbEllipse*)(*(long*)self);
    }

    /// <summary>
    /// Resets the path through the base-path initializer with no source, and returns self for
    /// chaining.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* ClearSubentPath(OdDbFullSubentPath* self)
    {
        InitBaseSubentPath((OdDbBaseFullSubentPath*)self);
        return self;
    }

    /// <summary>
    /// Passes the buffer header address, 16 bytes before the data, to the entity-array buffer
    /// release.
    /// </summary>
    internal static unsafe void ReleaseCenStorage(NativeEntityArray* self)
    {
        ReleaseCenArrayBuffer(*(long*)self - 16L);
    }

    /// <summary>
    /// Writable slot access: index check, then the shared-buffer step, then data + index * 8.
    /// </summary>
    internal static unsafe void** BlaSlotAt(NativeBlockIsland* self, uint index)
    {
        AssertBlaIndex(self, index);
        CopyBlaIfShared(self);
        return (void**)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Same pattern as BlaSlotAt but for 8-byte integer slots. Index 1 gives data + 8.
    /// </summary>
    internal static unsafe long* SlotAt(NativeBlockPearl* self, uint index)
    {
        AssertSlotIndex(self, index);
        CopySlotsIfShared(self);
        return (long*)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Releases the subentity-path buffer through its header at data - 16.
    /// </summary>
    internal static unsafe void ReleaseSubentPathStorage(NativeFullSubentPathArray* self)
    {
        ReleaseSubentPathArrayBuffer(*(long*)self - 16L);
    }

    /// <summary>
    /// Subentity-path elements are 32 bytes wide, not 8, so index 2 gives data + 64. The
    /// shared-buffer step runs before the address is taken.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* SubentPathAt(NativeFullSubentPathArray* self, uint index)
    {
        AssertSubentPathIndex(self, index);
        CopySubentPathsIfShared(self);
        return (OdDbFullSubentPath*)((long)(index * 32uL) + *(long*)self);
    }

    /// <summary>
    /// Reads the join protocol-extension pointer held in the handle.
    /// </summary>
    internal static unsafe OdDbJoinEntityPE* GetJoinEntity(JoinEntityHandle* self)
    {
        return (OdDbJoinEntityPE*)(*(long*)self);
    }

    /// <summary>
    /// The mode argument is not read. The slot takes the pointer as given, and no count change
    /// happens here.
    /// </summary>
    internal static unsafe JoinEntityHandle* SetJoinEntity(JoinEntityHandle* self, OdDbJoinEntityPE* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    /// <summary>
    /// Reads the hyperlink protocol-extension pointer from the record's slot.
    /// </summary>
    internal static unsafe OdDbEntityHyperlinkPE* GetHyperlinkEntity(NativeRecord122* self)
    {
        return (OdDbEntityHyperlinkPE*)(*(long*)self);
    }

    /// <summary>
    /// Stores the pointer directly, ignoring mode, just as SetJoinEntity does.
    /// </summary>
    internal static unsafe NativeRecord122* SetHyperlinkEntity(NativeRecord122* self, OdDbEntityHyperlinkPE* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    /// <summary>
    /// Exchanges the pointers held in the two slots through a temporary, so neither object is lost
    /// or released. The return value is self.
    /// </summary>
    internal static unsafe HandleSlot* SwapHandle(HandleSlot* self, HandleSlot* pObject)
    {
        OdRxObject* previous = (OdRxObject*)(*(long*)self);
        *(long*)self = *(long*)pObject;
        *(long*)pObject = (long)previous;
        return self;
    }

    /// <summary>
    /// Hands the stored collection to the caller and zeroes the slot. The caller then holds the
    /// only reference this slot had.
    /// </summary>
    internal static unsafe OdDbHyperlinkCollection* TakeHyperlinkCollection(HandleSlot* self)
    {
        OdDbHyperlinkCollection* collection = (OdDbHyperlinkCollection*)(*(long*)self);
        *(long*)self = 0L;
        return collection;
    }

    internal static unsafe HandleSlot* ClearHandle(HandleSlot* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The slot is zeroed before AttachBaseObject runs, so that routine starts from an empty slot.
    /// Whatever pointer was there before is not read.
    /// </summary>
    internal static unsafe NativeRecord038* AssignBaseObject(NativeRecord038* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        AttachBaseObject(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Pointer move: the destination takes the source value and the source becomes zero.
    /// </summary>
    internal static unsafe YzSlot* MoveYzSlot(YzSlot* self, YzSlot* pObject)
    {
        *(long*)self = *(long*)pObject;
        *(long*)pObject = 0L;
        return self;
    }

    internal static unsafe YzSlot* ClearYzSlot(YzSlot* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The four release helpers that follow each treat a buffer header as a reference counter and
    /// hand it to the shared release.
    /// </summary>
    internal static unsafe void ReleaseSubentPathBuffer(NativeFullSubentPathArray.Buffer* self)
    {
        ReleaseRefCounter((OdRefCounter*)self);
    }

    internal static unsafe void ReleaseBlaBuffer(NativeBlockIsland.Buffer* self)
    {
        ReleaseRefCounter((OdRefCounter*)self);
    }

    internal static unsafe void ReleaseCenBuffer(NativeEntityArray.Buffer* self)
    {
        ReleaseRefCounter((OdRefCounter*)self);
    }

    /// <summary>
    /// The entity array counts as shared when its header count is above 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CenIsShared(NativeEntityArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    /// <summary>
    /// Header of the entity array's buffer, 16 bytes before the data. CenBufferOf2 returns the same
    /// address.
    /// </summary>
    internal static unsafe NativeEntityArray.Buffer* CenBufferOf(NativeEntityArray* self)
    {
        return (NativeEntityArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Same move as MoveYzSlot without a return value.
    /// </summary>
    internal static unsafe void MoveYzValue(YzSlot* pElement, YzSlot* value)
    {
        *((long*)pElement) = *(long*)value;
        *(long*)value = 0L;
    }

    /// <summary>
    /// The block-island array counts as shared when its header count is above 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BlaIsShared(NativeBlockIsland* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    internal static unsafe NativeBlockIsland.Buffer* BlaBufferOf(NativeBlockIsland* self)
    {
        return (NativeBlockIsland.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Untyped pointer elements carry no destructor, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyVoidSlots(void** elements, uint count)
    {
    }

    /// <summary>
    /// Copies exactly 4 bytes, one int, from value to pElement.
    /// </summary>
    internal static unsafe void CopyInt(int* pElement, int* value)
    {
        memmove(pElement, value, 4uL);
    }

    /// <summary>
    /// True when more than one array references this subentity-path buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SubentPathIsShared(NativeFullSubentPathArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    /// <summary>
    /// Header address at data - 16. SubentPathBufferOf2 is identical.
    /// </summary>
    internal static unsafe NativeFullSubentPathArray.Buffer* SubentPathBufferOf(NativeFullSubentPathArray* self)
    {
        return (NativeFullSubentPathArray.Buffer*)(*(long*)self - 16L);
    }

    internal static unsafe NativeFullSubentPathArray.Buffer* SubentPathBufferOf2(NativeFullSubentPathArray* self)
    {
        return (NativeFullSubentPathArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Reads the entity pointer stored in the slot.
    /// </summary>
    internal static unsafe OdDbEntity* GetYzEntity(YzSlot* self)
    {
        return (OdDbEntity*)(*(long*)self);
    }

    internal static unsafe NativeEntityArray.Buffer* CenBufferOf2(NativeEntityArray* self)
    {
        return (NativeEntityArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Constant false, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalseThree()
    {
        return false;
    }

    /// <summary>
    /// Same header offset as BlaBufferOf.
    /// </summary>
    internal static unsafe NativeBlockIsland.Buffer* BlaBufferOf2(NativeBlockIsland* self)
    {
        return (NativeBlockIsland.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Constant true, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrueAlt()
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalseFour()
    {
        return false;
    }

    /// <summary>
    /// Element assignment copies the path through the base-path initializer with a source, rather
    /// than copying bytes.
    /// </summary>
    internal static unsafe void AssignSubentPath(OdDbFullSubentPath* pElement, OdDbFullSubentPath* value)
    {
        InitBaseSubentPath((OdDbBaseFullSubentPath*)pElement, (OdDbBaseFullSubentPath*)value);
    }

    /// <summary>
    /// Copy-constructs self from source through the base initializer and returns self.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* CopySubentPath(OdDbFullSubentPath* self, OdDbFullSubentPath* source)
    {
        InitBaseSubentPath((OdDbBaseFullSubentPath*)self, (OdDbBaseFullSubentPath*)source);
        return self;
    }

    /// <summary>
    /// The identity helpers that follow return their argument unchanged.
    /// </summary>
    internal static unsafe YzSlot* YzValue(YzSlot* _Val)
    {
        return _Val;
    }

    internal static unsafe YzSlot* YzIdentity(YzSlot* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The new length is oldLen + diff, with unchecked wrap-around handling negative diff. For
    /// example, 10 + (uint)(-4) gives 6, which goes to ReallocBla with true.
    /// </summary>
    internal static unsafe void ResizeBla(NativeBlockIsland* self, uint requested, uint oldLen, int diff)
    {
        ReallocBla(self, unchecked(oldLen + (uint)diff), true);
    }

    internal static unsafe int* IntValue(int* _Val)
    {
        return _Val;
    }

    internal static unsafe int* IntIdentity(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HandleSlot* HandleIdentity(HandleSlot* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The array argument is not read. The range copy depends only on dest, source and len.
    /// </summary>
    internal static unsafe void CopyYzRange(NativeEntityArray* self, YzSlot* dest, YzSlot* source, uint len)
    {
        CopyYzElements(dest, source, len);
    }

    internal static unsafe int* IntValueAlt(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Swaps the two int pointers held at _Left and _Right. The pointed-to ints are not touched.
    /// </summary>
    internal static unsafe void SwapIntPointers(int** _Left, int** _Right)
    {
        int* num = (int*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)num;
    }

    internal static unsafe OdDbFullSubentPath* SubentPathIdentity(OdDbFullSubentPath* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps two object-id pointers in place through a temporary.
    /// </summary>
    internal static unsafe void SwapObjectIds(OdDbObjectId** _Left, OdDbObjectId** _Right)
    {
        OdDbObjectId* num = (OdDbObjectId*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)num;
    }

    internal static unsafe void DestroyVoidRange(void** elements, uint count)
    {
    }

    /// <summary>
    /// For subentity paths, a move is performed as a copy through the base initializer. The source
    /// is not cleared.
    /// </summary>
    internal static unsafe void MoveSubentPath(OdDbFullSubentPath* pElement, OdDbFullSubentPath* value)
    {
        InitBaseSubentPath((OdDbBaseFullSubentPath*)pElement, (OdDbBaseFullSubentPath*)value);
    }

    /// <summary>
    /// Resets one path element with the base initializer, taking no source.
    /// </summary>
    internal static unsafe void ClearSubentPathSlot(OdDbFullSubentPath* pElement)
    {
        InitBaseSubentPath((OdDbBaseFullSubentPath*)pElement);
    }

    internal static unsafe int** IntPointerIdentity(int** _Arg)
    {
        return _Arg;
    }

    internal static unsafe OdDbObjectId** ObjectIdIdentity(OdDbObjectId** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a pointer to the smaller value. On a tie, or when either value is NaN (the
    /// comparison is false), right is returned. With 2.0 and 2.0, the result is right.
    /// </summary>
    internal static unsafe double* MinDouble(double* left, double* right)
    {
        if (*left < *right)
        {
            return left;
        }
        return right;
    }

    /// <summary>
    /// Returns a pointer to the larger value. On a tie, or with NaN, left is returned. With 1.0 and
    /// 3.0, the result is right.
    /// </summary>
    internal static unsafe double* MaxDouble(double* left, double* right)
    {
        if (*left < *right)
        {
            return right;
        }
        return left;
    }

    /// <summary>
    /// The face, face-record and feature-control-frame getters each read the pointer in their
    /// record's single slot.
    /// </summary>
    internal static unsafe OdDbFace* GetFaceEntity(NativeRecord131* self)
    {
        return (OdDbFace*)(*(long*)self);
    }

    internal static unsafe OdDbFace* GetFaceEntityAlt(NativeRecord131* self)
    {
        return (OdDbFace*)(*(long*)self);
    }

    internal static unsafe OdDbFaceRecord* GetFaceRecord(NativeRecord132* self)
    {
        return (OdDbFaceRecord*)(*(long*)self);
    }

    internal static unsafe OdDbFcf* GetFcf(NativeRecord134* self)
    {
        return (OdDbFcf*)(*(long*)self);
    }

    /// <summary>
    /// The slot is zeroed before AttachFieldBase runs, in the same order as AssignBaseObject.
    /// </summary>
    internal static unsafe NativeRecord112* AssignFieldBase(NativeRecord112* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        AttachFieldBase(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Disposes the field value through the base value release.
    /// </summary>
    internal static unsafe void ReleaseFieldValue(OdFieldValue* self)
    {
        ReleaseValue((OdValue*)self);
    }

    /// <summary>
    /// Reads the native loader pointer stored in the handle.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* GetMgFieldLoader(MgFieldLoaderHandle* self)
    {
        return (Teigha.DatabaseServices.OdMgFieldEvaluatorLoader*)(*(long*)self);
    }

    /// <summary>
    /// The slot holds a GCHandle's IntPtr. Converting it back and reading Target gives the managed
    /// loader, or null if none was set. A zero slot, before allocation or after a free, makes the
    /// conversion throw InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.FieldEvaluatorLoader GetFieldLoader(FieldLoaderHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (Teigha.DatabaseServices.FieldEvaluatorLoader)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place, so the GCHandle in the slot is reused and not
    /// reallocated. AllocFieldLoaderHandle must have run first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FieldLoaderHandle* SetFieldLoader(FieldLoaderHandle* self, Teigha.DatabaseServices.FieldEvaluatorLoader t)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Reads the native evaluator pointer stored in the handle.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.OdMgFieldEvaluator* GetMgFieldEvaluator(MgFieldEvaluatorHandle* self)
    {
        return (Teigha.DatabaseServices.OdMgFieldEvaluator*)(*(long*)self);
    }

    /// <summary>
    /// Same GCHandle lookup as GetFieldLoader, casting the target to FieldEvaluator.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.FieldEvaluator GetFieldEvaluator(FieldEvaluatorHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (Teigha.DatabaseServices.FieldEvaluator)handle.Target;
    }

    /// <summary>
    /// Updates the target of the existing GCHandle, which needs a prior AllocFieldEvaluatorHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe FieldEvaluatorHandle* SetFieldEvaluator(FieldEvaluatorHandle* self, Teigha.DatabaseServices.FieldEvaluator t)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Releases the field array's buffer through its header at data - 16.
    /// </summary>
    internal static unsafe void ReleaseFieldStorage(NativeFieldArray* self)
    {
        ReleaseFieldArrayBuffer(*(long*)self - 16L);
    }

    /// <summary>
    /// Reads the field pointer from the record slot. GetFieldOwner reads the same word.
    /// </summary>
    internal static unsafe OdDbField* GetFieldPtr(NativeRecord135* self)
    {
        return (OdDbField*)(*(long*)self);
    }

    /// <summary>
    /// The field array counts as shared when its header count is above 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FieldIsShared(NativeFieldArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    internal static unsafe NativeFieldArray.Buffer* FieldBufferOf(NativeFieldArray* self)
    {
        return (NativeFieldArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Field-record move: the destination takes the pointer and the source is zeroed.
    /// </summary>
    internal static unsafe void MoveFieldSlot(NativeRecord135* pElement, NativeRecord135* value)
    {
        *((long*)pElement) = *(long*)value;
        *(long*)value = 0L;
    }

    /// <summary>
    /// The same move, returning the destination for chaining.
    /// </summary>
    internal static unsafe NativeRecord135* MoveFieldSlotTo(NativeRecord135* self, NativeRecord135* pObject)
    {
        *(long*)self = *(long*)pObject;
        *(long*)pObject = 0L;
        return self;
    }

    internal static unsafe NativeFieldArray.Buffer* FieldBufferOf2(NativeFieldArray* self)
    {
        return (NativeFieldArray.Buffer*)(*(long*)self - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalseFive()
    {
        return false;
    }

    internal static unsafe NativeRecord135* FieldValue(NativeRecord135* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeRecord135* FieldIdentity(NativeRecord135* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The array argument is not read. The copy depends only on dest, source and len.
    /// </summary>
    internal static unsafe void CopyFieldRange(NativeFieldArray* self, NativeRecord135* dest, NativeRecord135* source, uint len)
    {
        CopyFieldElements(dest, source, len);
    }

    /// <summary>
    /// Stores the native loader pointer directly. mode is not consulted.
    /// </summary>
    internal static unsafe MgFieldLoaderHandle* SetMgFieldLoader(MgFieldLoaderHandle* self, Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    /// <summary>
    /// The free helpers in this file all return memory through odrxFree.
    /// </summary>
    internal static unsafe void FreeNativeMemory(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Stores the native evaluator pointer directly, ignoring mode.
    /// </summary>
    internal static unsafe MgFieldEvaluatorHandle* SetMgFieldEvaluator(MgFieldEvaluatorHandle* self, Teigha.DatabaseServices.OdMgFieldEvaluator* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeNativeBlock(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdDbField* GetFieldOwner(NativeRecord135* self)
    {
        return (OdDbField*)(*(long*)self);
    }

    /// <summary>
    /// Releases the evaluator through the common object release. ReleaseFdLoader does the same for
    /// the loader.
    /// </summary>
    internal static unsafe void ReleaseFdEvaluator(OdFdFieldEvaluator* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    internal static unsafe void ReleaseFdLoader(OdFdFieldEvaluatorLoader* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    internal static unsafe void FreeNativeRegion(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the GCHandle so the managed loader is no longer kept alive by it. The slot is then
    /// zeroed, so a later Get or Set on it throws instead of reaching a freed handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFieldLoaderHandle(FieldLoaderHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a GCHandle with a null target and stores its IntPtr in the slot. This must precede
    /// SetFieldLoader or GetFieldLoader on the slot and be paired with FreeFieldLoaderHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe FieldLoaderHandle* AllocFieldLoaderHandle(FieldLoaderHandle* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    internal static unsafe void FreeNativeSlot(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the evaluator's GCHandle, then zeroes the slot, in the same order as
    /// FreeFieldLoaderHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFieldEvaluatorHandle(FieldEvaluatorHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates the empty GCHandle that SetFieldEvaluator later fills.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe FieldEvaluatorHandle* AllocFieldEvaluatorHandle(FieldEvaluatorHandle* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Reads the file-dependency pointer. ClearFileDependency zeroes the slot without releasing the
    /// object.
    /// </summary>
    internal static unsafe OdFileDependencyInfo* GetFileDependency(FileDependencyInfoPtr* self)
    {
        return (OdFileDependencyInfo*)(*(long*)self);
    }

    internal static unsafe FileDependencyInfoPtr* ClearFileDependency(FileDependencyInfoPtr* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Both formatted-table getters read the same slot.
    /// </summary>
    internal static unsafe OdDbFormattedTableData* GetFormattedTable(FormattedTableHandle* self)
    {
        return (OdDbFormattedTableData*)(*(long*)self);
    }

    internal static unsafe OdDbFormattedTableData* GetFormattedTableAlt(FormattedTableHandle* self)
    {
        return (OdDbFormattedTableData*)(*(long*)self);
    }

    /// <summary>
    /// Reinterprets the path pointer as the record type. No data moves.
    /// </summary>
    internal static unsafe SubentPathRecord* CastSubentToYd(OdDbFullSubentPath* self)
    {
        return (SubentPathRecord*)self;
    }

    /// <summary>
    /// Index check and address only: unlike SubentPathAt, the shared-buffer step is skipped. The
    /// pointer therefore addresses the current buffer even if other arrays share it, and it suits
    /// reads only.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* SubentPathAt2(NativeFullSubentPathArray* self, uint index)
    {
        AssertSubentPathIndex(self, index);
        return (OdDbFullSubentPath*)((long)(index * 32uL) + *(long*)self);
    }

    internal static unsafe OdDbGeoData* GetGeoData(GeoDataHandle* self)
    {
        return (OdDbGeoData*)(*(long*)self);
    }

    /// <summary>
    /// Forwards to the base geometry-overrule intersection with the overrule cast to its base type.
    /// The result code is returned unchanged.
    /// </summary>
    internal static unsafe OdResult IntersectWithOverrule(Teigha.DatabaseServices.MgGeometryOverrule* self, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, NativePoint3dArray* points, long thisGsMarker, long otherGsMarker)
    {
        return BaseIntersectWith((OdDbGeometryOverrule*)self, pThisEnt, pEnt, intType, points, thisGsMarker, otherGsMarker);
    }

    /// <summary>
    /// The projection-plane form of the same forwarding. The plane is passed through as given.
    /// </summary>
    internal static unsafe OdResult IntersectWithPlaneOverrule(Teigha.DatabaseServices.MgGeometryOverrule* self, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, OdGePlane* projPlane, NativePoint3dArray* points, long thisGsMarker, long otherGsMarker)
    {
        return BaseIntersectWith((OdDbGeometryOverrule*)self, pThisEnt, pEnt, intType, projPlane, points, thisGsMarker, otherGsMarker);
    }

    /// <summary>
    /// Forwards the extents query to the base overrule, which fills extents.
    /// </summary>
    internal static unsafe OdResult GetOverruleExtents(Teigha.DatabaseServices.MgGeometryOverrule* self, OdDbEntity* pSubject, OdGeExtents3d* extents)
    {
        return BaseGetGeomExtents((OdDbGeometryOverrule*)self, pSubject, extents);
    }

    internal static unsafe Teigha.DatabaseServices.MgGeometryOverrule* GetMgOverrule(MgOverruleHandle* self)
    {
        return (Teigha.DatabaseServices.MgGeometryOverrule*)(*(long*)self);
    }

    /// <summary>
    /// Reads the managed overrule from the GCHandle held in the slot. A zero slot throws when
    /// converted.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.GeometryOverrule GetGeometryOverrule(GeometryOverruleHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        return (Teigha.DatabaseServices.GeometryOverrule)handle.Target;
    }

    /// <summary>
    /// Sets the target of the GCHandle made by AllocGeometryOverruleHandle, keeping the overrule
    /// reachable from native code.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GeometryOverruleHandle* SetGeometryOverrule(GeometryOverruleHandle* self, Teigha.DatabaseServices.GeometryOverrule t)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Stores the native overrule pointer directly. mode is not read.
    /// </summary>
    internal static unsafe MgOverruleHandle* SetMgOverrule(MgOverruleHandle* self, Teigha.DatabaseServices.MgGeometryOverrule* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeOverruleBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Releases the overrule vector through the shared overrule-base release.
    /// </summary>
    internal static unsafe void ReleaseOverruleStorage(OverruleVector* self)
    {
        ReleaseOverruleBase((OverruleRecord*)self);
    }

    internal static unsafe void ReleaseMgOverrule(Teigha.DatabaseServices.MgGeometryOverrule* self)
    {
        ReleaseOverruleBase((OverruleRecord*)self);
    }

    /// <summary>
    /// Releases the geometry overrule through the general overrule release.
    /// </summary>
    internal static unsafe void ReleaseGeometryOverrule(OdDbGeometryOverrule* self)
    {
        ReleaseRxOverrule((OdRxOverrule*)self);
    }

    internal static unsafe void FreeOverruleMemory(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the overrule's GCHandle and zeroes the slot. After this, GetGeometryOverrule on the
    /// slot throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGeometryOverruleHandle(GeometryOverruleHandle* self)
    {
        nint value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates an empty GCHandle, which must exist before SetGeometryOverrule or
    /// GetGeometryOverrule.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe GeometryOverruleHandle* AllocGeometryOverruleHandle(GeometryOverruleHandle* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    internal static unsafe OdDbGeoPositionMarker* GetGeoMarker(GeoMarkerHandle* self)
    {
        return (OdDbGeoPositionMarker*)(*(long*)self);
    }

    internal static unsafe OdDbGeoPositionMarker* GetGeoMarkerAlt(GeoMarkerHandle* self)
    {
        return (OdDbGeoPositionMarker*)(*(long*)self);
    }

    /// <summary>
    /// The slot is cleared, then AttachGeoMarker takes the pointer held in pObject.
    /// </summary>
    internal static unsafe GeoMarkerHandle* AssignRxObject(GeoMarkerHandle* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        AttachGeoMarker(self, *(long*)pObject);
        return self;
    }

    internal static unsafe OdDbGradientBackground* GetGradientBackground(GradientHandle* self)
    {
        return (OdDbGradientBackground*)(*(long*)self);
    }

    internal static unsafe NativeGraphNodeArray.Buffer* GraphBufferOf(NativeGraphNodeArray* self)
    {
        return (NativeGraphNodeArray.Buffer*)(*(long*)self - 16L);
    }

    /// <summary>
    /// Destroys the node array's contents, then frees the 8-byte array object only when bit 0 of
    /// flags is set. It returns self either way.
    /// </summary>
    internal static unsafe void* ReleaseGraphStorage(NativeGraphNodeArray* self, uint flags)
    {
        DestroyGraphNodeArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }
        return self;
    }

    /// <summary>
    /// Hands the stored node to the caller and zeroes the slot.
    /// </summary>
    internal static unsafe OdDbGraphNode* TakeGraphNode(GraphNodeHandle* self)
    {
        OdDbGraphNode* node = (OdDbGraphNode*)(*(long*)self);
        *(long*)self = 0L;
        return node;
    }

    /// <summary>
    /// Zeroes the slot before AttachGraphNode takes pObject's pointer.
    /// </summary>
    internal static unsafe GraphNodeHandle* AssignGraphRxObject(GraphNodeHandle* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        AttachGraphNode(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Writable node access: index check, then the shared-buffer step, then data + index * 8.
    /// </summary>
    internal static unsafe OdDbGraphNode** GraphNodeAt(NativeGraphNodeArray* self, uint index)
    {
        AssertGraphNodeIndex(self, index);
        CopyGraphNodesIfShared(self);
        return (OdDbGraphNode**)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Read access: the index is checked, but the shared-buffer step is skipped.
    /// </summary>
    internal static unsafe OdDbGraphNode** GraphNodeAt2(NativeGraphNodeArray* self, uint index)
    {
        AssertGraphNodeIndex(self, index);
        return (OdDbGraphNode**)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// The node array counts as shared when its header count is above 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GraphIsShared(NativeGraphNodeArray* self)
    {
        return RefCountOf(*(long*)self - 16L) > 1;
    }

    internal static unsafe OdDbGraphNode** GraphNodesOf(NativeGraphNodeArray* self)
    {
        return GraphNodesBegin(self);
    }

    internal static unsafe OdDbGraphNode** GraphNodesOf2(NativeGraphNodeArray* self)
    {
        return GraphNodesBeginConst(self);
    }

    /// <summary>
    /// Copies one 8-byte node pointer and leaves the source as it is.
    /// </summary>
    internal static unsafe void MoveGraphNodeSlot(OdDbGraphNode** pElement, OdDbGraphNode** value)
    {
        memmove(pElement, value, 8uL);
    }

    /// <summary>
    /// memmove keeps overlapping shifts correct. The byte count is numElements * 8, so 3 nodes move
    /// 24 bytes.
    /// </summary>
    internal static unsafe void CopyGraphNodeRange(OdDbGraphNode** pDestination, OdDbGraphNode** pSource, uint numElements)
    {
        memmove(pDestination, pSource, numElements * 8uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrueTwo()
    {
        return true;
    }
}
