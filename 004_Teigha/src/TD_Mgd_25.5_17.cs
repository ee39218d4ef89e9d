/*
 * Module1 connects managed code to native geometry objects through raw pointers and unmanaged
 * memory. Each Create*Wrapper or Create*Object function allocates a 32-byte block and runs the
 * matching *_construct on it with the native entity pointer and an ownership flag. If that
 * construct call throws, the block is deleted again. Read*Pointer functions fetch the entity
 * pointer from the first field of such a holder. Delete* functions run the 2D or 3D base teardown
 * and, depending on flag bits, give the memory back, while Release* functions only tear down. The
 * rest are pointer pass-throughs and swaps, PlacementNew overloads that return the address they
 * are given, and tolerance tests on doubles.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
  /// <summary>
  /// Returns its argument unchanged without dereferencing it, so a null or dangling pointer passes
  /// straight through to the caller.
  /// </summary>
  internal static unsafe OdGeEntity3d** ReturnEntity3dPointer(OdGeEntity3d** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void SwapCurve2dPointers(OdGeCurve2d*** _Left, OdGeCurve2d*** _Right)
  {
    // Exchanges the two stored pointers through a temporary. Both addresses are read and written,
    // so neither may be null. Passing the same address twice leaves the slot as it was.
    OdGeCurve2d** ptr = *_Left;
    *_Left = *_Right;
    *_Right = ptr;
  }

  internal static unsafe void SwapEntity3dPointers(OdGeEntity3d*** _Left, OdGeEntity3d*** _Right)
  {
    // Uses the same three-step exchange as SwapCurve2dPointers, here on OdGeEntity3d** slots. Both
    // arguments are dereferenced, so both must point at valid slots.
    OdGeEntity3d** ptr = *_Left;
    *_Left = *_Right;
    *_Right = ptr;
  }

  internal static unsafe OdGeCurve2d*** ReturnCurve2dPointerRef(OdGeCurve2d*** _Arg)
  {
    // Returns the address of an OdGeCurve2d** slot as is. Nothing is read from it.
    return _Arg;
  }

  internal static unsafe OdGeEntity3d*** ReturnEntity3dPointerRef(OdGeEntity3d*** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Allocates nothing: the caller's address comes back unchanged, and size and tag do not affect
  /// the result. The tag's type only selects this overload among the many PlacementNew versions.
  /// </summary>
  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    gh.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    hv.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeCurveCurveInt2d* ReadCurveCurveInt2dPointer(CurveCurveInt2dHolder* holder)
  {
    // Reads the first pointer-sized field of the holder and returns it as the curve-intersection
    // object. The holder must be non-null and readable for at least one pointer's width.
    return *(OdGeCurveCurveInt2d**) holder;
  }

  internal static unsafe void* DeleteCurveCurveInt2d(
    OdGeCurveCurveInt2d* entity,
    uint flags)
  {
    // Teardown always runs first, whatever the flags say, so the object is finished before any
    // memory goes back. The cast to OdGeEntity2d* routes this 2D type to the 2D base teardown.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    // Bit 1 asks for the memory to be released as well. Worked values: flags 0 only destructs,
    // flags 1 destructs and then calls odrxFree, and flags 5 destructs and then calls delete with
    // size 8.
    if (((int) flags & 1) != 0)
    {
      // Bit 4 chooses delete with size 8 instead of odrxFree. It is checked only inside the bit 1
      // branch, so flags 4 alone frees nothing.
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    // The same address comes back whether or not it was freed. After a freeing call the caller
    // must not dereference it.
    return (void*) entity;
  }

  internal static unsafe void ReleaseCurveCurveInt2d(
    OdGeCurveCurveInt2d* entity)
  {
    // Teardown only, with no flags and no free. The memory must be released elsewhere or belong to
    // a larger allocation.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
  }

  /// <summary>
  /// MarshalAs U1 passes bOwner as a one-byte boolean at the native boundary. Its value is used
  /// only by the construct call.
  /// </summary>
  internal static unsafe IntPtr CreateCurveCurveInt2dWrapper(
    OdGeCurveCurveInt2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // The same 32-byte size is passed to delete in the finally block, so changing one requires
    // changing the other.
    CurveCurveInt2dWrapper* nativeObjectBase = (CurveCurveInt2dWrapper*) @new(32UL);
    // flag1 is set only after CurveCurveInt2dWrapper_construct returns, so if CurveCurveInt2dWrapper_construct throws, the finally block frees the 32-byte
    // block and no half-built holder leaks; the exception still propagates.
    bool flag1 = false;
    CurveCurveInt2dWrapper* nativeObjectBase1;
    try
    {
      // If the allocation yields null, the construct step is skipped and the null flows on into
      // the IntPtr, so the caller gets IntPtr.Zero.
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = CurveCurveInt2dWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    // Wraps the holder address in IntPtr for managed callers. Nothing else here keeps track of it,
    // so the caller now owns the holder.
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    os.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeCurveCurveInt3d* ReadCurveCurveInt3dPointer(CurveCurveInt3dHolder* holder)
  {
    return *(OdGeCurveCurveInt3d**) holder;
  }

  /// <summary>
  /// Same flag rules as DeleteCurveCurveInt2d, with the 3D teardown OdGeEntity3d_destruct in place of OdGeEntity2d_destruct; 3D
  /// entities must go through OdGeEntity3d_destruct and 2D ones through OdGeEntity2d_destruct.
  /// </summary>
  internal static unsafe void* DeleteCurveCurveInt3d(
    OdGeCurveCurveInt3d* entity,
    uint flags)
  {
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseCurveCurveInt3d(
    OdGeCurveCurveInt3d* entity)
  {
    // Runs the 3D base teardown and leaves the memory allocated, the 3D counterpart of
    // ReleaseCurveCurveInt2d.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateCurveCurveInt3dWrapper(
    OdGeCurveCurveInt3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // Follows the same allocate, construct and roll-back-on-throw sequence as
    // CreateCurveCurveInt2dWrapper, with CurveCurveInt3dWrapper_construct binding pT and bOwner.
    CurveCurveInt3dWrapper* nativeObjectBase = (CurveCurveInt3dWrapper*) @new(32UL);
    bool flag1 = false;
    CurveCurveInt3dWrapper* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = CurveCurveInt3dWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      // flag1 can only be false here if the construct call threw. The block is then handed to
      // delete with the same 32 bytes it was allocated with.
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    bt.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeCylinder* ReadCylinderPointer(CylinderHolder* holder)
  {
    // Reads the cylinder pointer from the holder's first field. A null holder would fault on this
    // read.
    return *(OdGeCylinder**) holder;
  }

  internal static unsafe void* DeleteCylinder(OdGeCylinder* entity, uint flags)
  {
    // Cylinders use the 3D base teardown, followed by the shared release choice: bit 1 frees, and
    // bit 4 picks delete with size 8 over odrxFree.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseCylinder(OdGeCylinder* entity)
  {
    // Teardown only. The cylinder's memory is not released here.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateCylinderWrapper(
    OdGeCylinder* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // The holder type here is CylinderImp, built by CylinderImp_construct. A null allocation skips
    // construction and yields IntPtr.Zero.
    CylinderImp* nativeObjectBase = (CylinderImp*) @new(32UL);
    bool flag1 = false;
    CylinderImp* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = CylinderImp_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    rv.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    dz.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteEllipArc2d(OdGeEllipArc2d* entity, uint flags)
  {
    // Elliptical arcs in 2D go through the 2D base teardown. The release rules for flags 1 and 4
    // are the same as in DeleteCurveCurveInt2d.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseEllipArc2d(OdGeEllipArc2d* entity)
  {
    // Only the 2D teardown runs. The caller keeps responsibility for the memory.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
  }

  internal static unsafe IntPtr CreateEllipArc2dWrapper(
    OdGeEllipArc2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // The 32 bytes from @new are released in the finally block only if EllipArc2dWrapper_construct
    // throws.
    EllipArc2dWrapper* nativeObjectBase = (EllipArc2dWrapper*) @new(32UL);
    bool flag1 = false;
    EllipArc2dWrapper* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = EllipArc2dWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    kz.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteEllipArc3d(OdGeEllipArc3d* entity, uint flags)
  {
    // Runs the 3D base teardown for the 3D arc, then follows the bit 1 and bit 4 release rules.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe IntPtr CreateEllipArc3dWrapper(
    OdGeEllipArc3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // EllipArc3dWrapper_construct receives both pT and bOwner. The result, or null if allocation
    // returned null, is returned as an IntPtr.
    EllipArc3dWrapper* nativeObjectBase = (EllipArc3dWrapper*) @new(32UL);
    bool flag1 = false;
    EllipArc3dWrapper* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = EllipArc3dWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    mo.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeEllipCone* ReadEllipConePointer(EllipConeHolder* holder)
  {
    // Returns the first pointer-sized field of the holder as the cone pointer.
    return *(OdGeEllipCone**) holder;
  }

  internal static unsafe void* DeleteEllipCone(OdGeEllipCone* entity, uint flags)
  {
    // Elliptical cones use the 3D teardown. Flags without bit 1 leave the memory in place.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseEllipCone(OdGeEllipCone* entity)
  {
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateEllipConeWrapper(
    OdGeEllipCone* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // Builds an EllipticalConeImp holder. If EllipticalConeImp_construct throws, its 32-byte block
    // is deleted before the exception leaves.
    EllipticalConeImp* nativeObjectBase = (EllipticalConeImp*) @new(32UL);
    bool flag1 = false;
    EllipticalConeImp* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = EllipticalConeImp_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    bd.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeEllipCylinder* ReadEllipCylinderPointer(EllipCylinderHolder* holder)
  {
    return *(OdGeEllipCylinder**) holder;
  }

  internal static unsafe void* DeleteEllipCylinder(OdGeEllipCylinder* entity, uint flags)
  {
    // Runs the 3D teardown first, then frees only when bit 1 is set, through delete with size 8 if
    // bit 4 is also set.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseEllipCylinder(OdGeEllipCylinder* entity)
  {
    // Destructs without freeing, unlike DeleteEllipCylinder with bit 1 set.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateEllipCylinderWrapper(
    OdGeEllipCylinder* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // EllipticalCylinderImp_construct binds the cylinder pointer and ownership flag into the
    // 32-byte block.
    EllipticalCylinderImp* nativeObjectBase = (EllipticalCylinderImp*) @new(32UL);
    bool flag1 = false;
    EllipticalCylinderImp* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = EllipticalCylinderImp_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    eq.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ls.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ea.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void ReleaseExternalSurface(
    OdGeExternalSurface* entity)
  {
    // Runs only the 3D base teardown for the external surface. Its memory stays allocated.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe OdGeExternalBoundedSurface* ReadExternalBoundedSurfacePointer(ExternalBoundedSurfaceHolder* holder)
  {
    // Reads the bounded-surface pointer stored at offset zero of the holder.
    return *(OdGeExternalBoundedSurface**) holder;
  }

  internal static unsafe void* DeleteExternalBoundedSurface(
    OdGeExternalBoundedSurface* entity,
    uint flags)
  {
    // Bounded external surfaces are torn down through the 3D base, then released per bits 1 and 4.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseExternalBoundedSurface(
    OdGeExternalBoundedSurface* entity)
  {
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateExternalBoundedSurfaceWrapper(
    OdGeExternalBoundedSurface* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // A null allocation bypasses ExternalBoundedSurfaceImp_construct, and the caller receives
    // IntPtr.Zero.
    ExternalBoundedSurfaceImp* nativeObjectBase = (ExternalBoundedSurfaceImp*) @new(32UL);
    bool flag1 = false;
    ExternalBoundedSurfaceImp* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = ExternalBoundedSurfaceImp_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe NativeObjectBase* CreateExternalSurfaceObject(
    OdGeExternalSurface* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // When allocation yields null, no construct call happens and a null NativeObjectBase* is
    // returned.
    ExternalSurfaceStorage* nativeObjectBase1 = (ExternalSurfaceStorage*) @new(32UL);
    bool flag1 = false;
    ExternalSurfaceStorage* nativeObjectBase2;
    try
    {
      if (nativeObjectBase1 != null)
      {
        nativeObjectBase2 = ExternalSurfaceStorage_construct(nativeObjectBase1, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase2 = null;
        flag1 = true;
      }
    }
    finally
    {
      // Frees only when ExternalSurfaceStorage_construct threw; on success, or when allocation itself failed, nothing is
      // released here.
      if (!flag1)
        delete((void*) nativeObjectBase1, 32UL);
    }
    // The cast only reinterprets the pointer, so callers get exactly the address
    // ExternalSurfaceStorage_construct returned.
    return (NativeObjectBase*) nativeObjectBase2;
  }

  internal static unsafe void* DeleteExternalSurface(
    OdGeExternalSurface* entity,
    uint flags)
  {
    // Runs the 3D teardown for the external surface, then applies the same flag-driven release as
    // the other 3D deleters.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    oh.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void ReleaseNurbCurve2d(OdGeNurbCurve2d* entity)
  {
    // Releases a 2D NURBS curve with the 2D teardown only. Freeing is left to the caller.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
  }

  internal static unsafe void* DeleteExternalCurve2d(
    OdGeExternalCurve2d* entity,
    uint flags)
  {
    // Runs the 2D teardown, and frees only when bit 1 is set. Flags 0 leaves the memory allocated.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void* DeleteNurbCurve2d(OdGeNurbCurve2d* entity, uint flags)
  {
    // Uses the same sequence as DeleteExternalCurve2d for NURBS 2D curves: destruct first, then an
    // optional release chosen by bit 4.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseExternalCurve2d(
    OdGeExternalCurve2d* entity)
  {
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
  }

  internal static unsafe IntPtr CreateExternalCurve2dWrapper(
    OdGeExternalCurve2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // ExternalCurve2dStorage_construct receives pT and bOwner. If it throws, the finally block
    // returns the 32 bytes.
    ExternalCurve2dStorage* nativeObjectBase = (ExternalCurve2dStorage*) @new(32UL);
    bool flag1 = false;
    ExternalCurve2dStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = ExternalCurve2dStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe NativeObjectBase* CreateNurbCurve2dObject(
    OdGeNurbCurve2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // If allocation yields null, NurbCurve2dWrapper_construct is not called and null is returned.
    NurbCurve2dWrapper* nativeObjectBase1 = (NurbCurve2dWrapper*) @new(32UL);
    bool flag1 = false;
    NurbCurve2dWrapper* nativeObjectBase2;
    try
    {
      if (nativeObjectBase1 != null)
      {
        nativeObjectBase2 = NurbCurve2dWrapper_construct(nativeObjectBase1, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase2 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase1, 32UL);
    }
    return (NativeObjectBase*) nativeObjectBase2;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    bw.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteExternalCurve3d(
    OdGeExternalCurve3d* entity,
    uint flags)
  {
    // Runs the 3D teardown for the external 3D curve, then frees per bits 1 and 4.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseExternalCurve3d(
    OdGeExternalCurve3d* entity)
  {
    // Destructs without freeing.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateExternalCurve3dWrapper(
    OdGeExternalCurve3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // ExternalCurve3dStorage holders follow the same 32-byte allocate-and-construct sequence.
    // Construction failure deletes the block.
    ExternalCurve3dStorage* nativeObjectBase = (ExternalCurve3dStorage*) @new(32UL);
    bool flag1 = false;
    ExternalCurve3dStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = ExternalCurve3dStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    qd.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeExternalSurface* ReadExternalSurfacePointer(ExternalSurfaceHolder* holder)
  {
    // Reads the external-surface pointer from the holder's first field.
    return *(OdGeExternalSurface**) holder;
  }

  /// <summary>
  /// Builds the same kind of holder as CreateExternalSurfaceObject through ExternalSurfaceStorage_construct; the two differ
  /// only in return type, so both must stay in step if the holder layout changes.
  /// </summary>
  internal static unsafe IntPtr CreateExternalSurfaceWrapper(
    OdGeExternalSurface* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    ExternalSurfaceStorage* nativeObjectBase = (ExternalSurfaceStorage*) @new(32UL);
    bool flag1 = false;
    ExternalSurfaceStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = ExternalSurfaceStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      // The block is deleted only when ExternalSurfaceStorage_construct threw. A null allocation
      // or a successful construct leaves it alone.
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    jg.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ck.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    gl.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    se.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    bs.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Unlike the entity deleters there is no bit 4 choice: when bit 1 is set the knot vector is
  /// always released through delete with a size of 16 after OdGeKnotVector_destruct tears it down.
  /// </summary>
  internal static unsafe void* DeleteKnotVector(OdGeKnotVector* entity, uint flags)
  {
    // Flag bits other than 1 are ignored here, so flags 4 behaves like 0 and flags 5 behaves like
    // 1.
    OdGeKnotVector_destruct(entity);
    if (((int) flags & 1) != 0)
      delete((void*) entity, 16UL);
    // Returns the original address even after delete has run.
    return (void*) entity;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    kp.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    od.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    cy.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    kd.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeRay2d* ReadRay2dPointer(Ray2dHolder* holder)
  {
    // Returns the 2D ray pointer held in the first field of the Ray2dHolder.
    return *(OdGeRay2d**) holder;
  }

  internal static unsafe void* DeleteLinearEnt2d(
    OdGeLinearEnt2d* entity,
    uint flags)
  {
    // Linear 2D entities use the 2D base teardown, then the shared bit 1 and bit 4 release rules.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe NativeObjectBase* CreateLinearEnt2dObject(
    OdGeLinearEnt2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // Returns a NativeObjectBase* rather than an IntPtr. A throw from LinearEnt2dWrapper_construct
    // deletes the 32-byte block.
    LinearEnt2dWrapper* nativeObjectBase1 = (LinearEnt2dWrapper*) @new(32UL);
    bool flag1 = false;
    LinearEnt2dWrapper* nativeObjectBase2;
    try
    {
      if (nativeObjectBase1 != null)
      {
        nativeObjectBase2 = LinearEnt2dWrapper_construct(nativeObjectBase1, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase2 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase1, 32UL);
    }
    return (NativeObjectBase*) nativeObjectBase2;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    dq.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGeRay3d* ReadRay3dPointer(Ray3dHolder* holder)
  {
    return *(OdGeRay3d**) holder;
  }

  internal static unsafe void* DeleteRay3d(OdGeRay3d* entity, uint flags)
  {
    // Runs the 3D teardown for the 3D ray. With bit 1 set, memory goes back through odrxFree, or
    // through delete with size 8 when bit 4 is set.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void* DeleteLinearEnt3d(OdGeLinearEnt3d* entity, uint flags)
  {
    // Linear 3D entities are torn down through the 3D base before the optional release.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseRay3d(OdGeRay3d* entity)
  {
    // Runs teardown only for the 3D ray.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateRay3dWrapper(
    OdGeRay3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // The Ray3dStorage holder is constructed with pT and bOwner and returned as an IntPtr, which
    // is zero if allocation yielded null.
    Ray3dStorage* nativeObjectBase = (Ray3dStorage*) @new(32UL);
    bool flag1 = false;
    Ray3dStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = Ray3dStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe NativeObjectBase* CreateLinearEnt3dObject(
    OdGeLinearEnt3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // LinearEntity3dStorage_construct builds the holder. A null allocation returns a null
    // NativeObjectBase*.
    LinearEntity3dStorage* nativeObjectBase1 = (LinearEntity3dStorage*) @new(32UL);
    bool flag1 = false;
    LinearEntity3dStorage* nativeObjectBase2;
    try
    {
      if (nativeObjectBase1 != null)
      {
        nativeObjectBase2 = LinearEntity3dStorage_construct(nativeObjectBase1, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase2 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase1, 32UL);
    }
    return (NativeObjectBase*) nativeObjectBase2;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    rn.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    fe.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    hd.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// The result crosses the native boundary as a one-byte boolean.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool OdPositive(double x, double tol)
  {
    int num;
    // The test is strict, so x equal to tol does not count as positive. With tol 1e-10, x 2e-10
    // gives true and x 1e-10 gives false.
    if (x > tol)
      num = 1;
    else
      num = 0;
    return num != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool OdNegative(double x, double tol)
  {
    int num;
    // Mirrors OdPositive against -tol. With tol 1e-10, x -2e-10 gives true, and x exactly -1e-10
    // gives false.
    if (x < -tol)
      num = 1;
    else
      num = 0;
    return num != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool OdZero(double x, double tol)
  {
    int num1;
    // Values above tol are not zero. Otherwise the result depends on whether x lies below -tol, so
    // the closed band from -tol to tol counts as zero. Example: with tol 0.001, x 0.001 gives true
    // and x 0.0011 gives false. A NaN x fails both comparisons and so yields true.
    if (x > tol)
      num1 = 0;
    else
    {
      int num2;
      if (x < -tol)
        num2 = 1;
      else
        num2 = 0;
      // num2 is 1 only when x is below -tol. Inverting it makes num1 1 for every x in the band
      // from -tol to tol.
      num1 = num2 == 0 ? 1 : 0;
    }
    return num1 != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool OdEqual(double x, double y, double tol)
  {
    // Tests equality through the difference. With x 2.0, y 2.0005 and tol 0.001, x - y is -0.0005,
    // which is inside the band, so the result is true. If x - y overflows to infinity, the result
    // is false for any finite tol.
    return Module1.OdZero(x - y, tol);
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ta.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    bn.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe OdGePolyline2d* ReadPolyline2dPointer(Polyline2dHolder* holder)
  {
    // Returns the polyline pointer held at offset zero of the Polyline2dHolder.
    return *(OdGePolyline2d**) holder;
  }

  internal static unsafe void CopyDouble(double* pElement, double* value)
  {
    // Copies exactly 8 bytes, the size of one double, from value into pElement. memmove permits
    // the two ranges to overlap or to be the same address.
    memmove((void*) pElement, (void*) value, 8UL);
  }

  /// <summary>
  /// Same holder as CreateNurbCurve2dObject, built by NurbCurve2dWrapper_construct, but returned as an IntPtr; both paths
  /// allocate 32 bytes and must agree on that size.
  /// </summary>
  internal static unsafe IntPtr CreateNurbCurve2dWrapper(
    OdGeNurbCurve2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NurbCurve2dWrapper* nativeObjectBase1 = (NurbCurve2dWrapper*) @new(32UL);
    bool flag1 = false;
    NurbCurve2dWrapper* nativeObjectBase2;
    try
    {
      if (nativeObjectBase1 != null)
      {
        nativeObjectBase2 = NurbCurve2dWrapper_construct(nativeObjectBase1, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase2 = null;
        flag1 = true;
      }
    }
    finally
    {
      // Runs only when NurbCurve2dWrapper_construct threw, and returns the block with its
      // allocation size.
      if (!flag1)
        delete((void*) nativeObjectBase1, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase2);
    return num;
  }

  internal static unsafe double* ReturnDoublePointer(double* _Val)
  {
    // Returns the pointer unchanged with no dereference.
    return _Val;
  }

  internal static unsafe double* ReturnDoublePointerArg(double* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void SwapDoublePointers(double** _Left, double** _Right)
  {
    // Swaps two double* slots through a temporary. Both slot addresses must be valid, since each
    // is read and written.
    double* numPtr = *_Left;
    *_Left = *_Right;
    *_Right = numPtr;
  }

  internal static unsafe double* ReturnDoublePointerVal(double* _Val)
  {
    return _Val;
  }

  internal static unsafe double** ReturnDoublePointerRef(double** _Arg)
  {
    // Returns the slot address as is, without reading through it.
    return _Arg;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    lq.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    no.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteNurbCurve3d(OdGeNurbCurve3d* entity, uint flags)
  {
    // The 3D NURBS curve is destructed through the 3D base, then released according to bit 1, with
    // bit 4 choosing the route.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseNurbCurve3d(OdGeNurbCurve3d* entity)
  {
    // Destructs the NURBS 3D curve and leaves its memory in place.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateNurbCurve3dWrapper(
    OdGeNurbCurve3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // NurbCurve3dWrapper_construct receives pT and bOwner. A throw deletes the 32-byte block
    // before propagating.
    NurbCurve3dWrapper* nativeObjectBase = (NurbCurve3dWrapper*) @new(32UL);
    bool flag1 = false;
    NurbCurve3dWrapper* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = NurbCurve3dWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    hb.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    jj.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Bit 1 releases memory after OdGeEntity3d_destruct; with bit 4 set the release uses delete with size 8,
  /// otherwise odrxFree.
  /// </summary>
  internal static unsafe void* DeleteNurbSurface(OdGeNurbSurface* entity, uint flags)
  {
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseNurbSurface(OdGeNurbSurface* entity)
  {
    // Runs the 3D teardown only, with no free.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateNurbSurfaceWrapper(
    OdGeNurbSurface* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // Builds a NurbSurfaceWrapper holder. A null allocation returns IntPtr.Zero without a
    // construct call.
    NurbSurfaceWrapper* nativeObjectBase = (NurbSurfaceWrapper*) @new(32UL);
    bool flag1 = false;
    NurbSurfaceWrapper* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = NurbSurfaceWrapper_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    er.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    hc.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteOffsetCurve2d(
    OdGeOffsetCurve2d* entity,
    uint flags)
  {
    // Offset 2D curves use the 2D base teardown, then follow the bit 1 and bit 4 release rules.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseOffsetCurve2d(OdGeOffsetCurve2d* entity)
  {
    // Runs the 2D teardown only.
    OdGeEntity2d_destruct((OdGeEntity2d*) entity);
  }

  internal static unsafe IntPtr CreateOffsetCurve2dWrapper(
    OdGeOffsetCurve2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // If OffsetCurve2dStorage_construct throws, the block is deleted with the same 32-byte size
    // used for @new.
    OffsetCurve2dStorage* nativeObjectBase = (OffsetCurve2dStorage*) @new(32UL);
    bool flag1 = false;
    OffsetCurve2dStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = OffsetCurve2dStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    tc.__clr_placement_new_t tag)
  {
    return _Where;
  }

  internal static unsafe void* DeleteOffsetCurve3d(
    OdGeOffsetCurve3d* entity,
    uint flags)
  {
    // Offset 3D curves go through the 3D teardown before any release.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseOffsetCurve3d(OdGeOffsetCurve3d* entity)
  {
    // Destructs without freeing.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }

  internal static unsafe IntPtr CreateOffsetCurve3dWrapper(
    OdGeOffsetCurve3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // OffsetCurve3dStorage_construct binds pT and bOwner. The result comes back as an IntPtr,
    // which is zero on a null allocation.
    OffsetCurve3dStorage* nativeObjectBase = (OffsetCurve3dStorage*) @new(32UL);
    bool flag1 = false;
    OffsetCurve3dStorage* nativeObjectBase1;
    try
    {
      if (nativeObjectBase != null)
      {
        nativeObjectBase1 = OffsetCurve3dStorage_construct(nativeObjectBase, pT, bOwner);
        flag1 = true;
      }
      else
      {
        nativeObjectBase1 = null;
        flag1 = true;
      }
    }
    finally
    {
      if (!flag1)
        delete((void*) nativeObjectBase, 32UL);
    }
    IntPtr num = new IntPtr((void*) nativeObjectBase1);
    return num;
  }

  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ek.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// Assumes the surface pointer is the first field of the OffsetSurfaceHolder holder.
  /// </summary>
  internal static unsafe OdGeOffsetSurface* ReadOffsetSurfacePointer(OffsetSurfaceHolder* holder)
  {
    return *(OdGeOffsetSurface**) holder;
  }

  internal static unsafe void* DeleteOffsetSurface(OdGeOffsetSurface* entity, uint flags)
  {
    // Runs the 3D teardown, then frees per bits 1 and 4. The returned address must not be used
    // after a freeing call.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
    if (((int) flags & 1) != 0)
    {
      if (((int) flags & 4) == 0)
        odrxFree((void*) entity);
      else
        delete((void*) entity, 8UL);
    }
    return (void*) entity;
  }

  internal static unsafe void ReleaseOffsetSurface(OdGeOffsetSurface* entity)
  {
    // Runs the 3D teardown for the offset surface and leaves its memory to the caller.
    OdGeEntity3d_destruct((OdGeEntity3d*) entity);
  }
}
