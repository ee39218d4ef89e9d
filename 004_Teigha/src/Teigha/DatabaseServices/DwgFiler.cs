/*
 * Defines an abstract two-way serializer over a native filer object. Every ReadX member has a
 * WriteX counterpart taking the same type. Together they cover integers of each width, doubles,
 * booleans, raw bytes, geometry values, handles and four kinds of ObjectId reference. FilerStatus
 * and ResetFilerStatus carry the error state, while Position and Seek expose the cursor. Concrete
 * subclasses must supply every member; ImpDwgFiler is the internal subclass built around an
 * existing native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDwgFiler")]
  public abstract class DwgFiler : RXObject
  {
    /// <summary>
    /// Takes an existing native pointer; the pointer and autoDelete are forwarded unchanged to
    /// RXObject, which holds both.
    /// </summary>
    protected DwgFiler(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }


    /// <summary>
    /// Reinterprets the wrapped IntPtr as a typed native pointer. GC.KeepAlive holds this wrapper
    /// reachable until the pointer has been read, so the wrapper cannot be collected partway
    /// through the call.
    /// </summary>
    internal unsafe OdDbDwgFiler* GetImpObj()
    {
      unsafe { void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbDwgFiler*)result; }
    }


    /// <summary>
    /// Alias of GetImpObj that returns the very same pointer.
    /// </summary>
    internal unsafe OdDbDwgFiler* GetImpObj2()
    {
      return GetImpObj();
    }


    public abstract IntPtr ReadAddress();


    /// <summary>
    /// ReadBinaryChunk hands its data back as an array, whereas ReadBytes returns nothing and fills
    /// the array it is given, so the caller decides how many bytes that call covers.
    /// </summary>
    public abstract byte[] ReadBinaryChunk();


    /// <summary>
    /// U1 makes the bool cross native interop as a single byte rather than the default four-byte
    /// form.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public abstract bool ReadBoolean();


    public abstract byte ReadByte();


    public abstract void ReadBytes(byte[] value);


    public abstract double ReadDouble();


    public abstract Handle ReadHandle();


    /// <summary>
    /// The four ObjectId pairs differ only in the hard/soft and ownership/pointer kind, so the
    /// writer picks per id which kind of reference it records.
    /// </summary>
    public abstract ObjectId ReadHardOwnershipId();


    public abstract ObjectId ReadHardPointerId();


    public abstract short ReadInt16();


    public abstract int ReadInt32();


    public abstract long ReadInt64();


    public abstract Point2d ReadPoint2d();


    public abstract Point3d ReadPoint3d();


    public abstract Scale3d ReadScale3d();


    public abstract ObjectId ReadSoftOwnershipId();


    public abstract ObjectId ReadSoftPointerId();


    public abstract string ReadString();


    public abstract UInt16 ReadUInt16();


    public abstract UInt32 ReadUInt32();


    public abstract UInt64 ReadUInt64();


    public abstract Vector2d ReadVector2d();


    public abstract Vector3d ReadVector3d();


    public abstract void ResetFilerStatus();


    public abstract void Seek(long offset, int method);


    public abstract void WriteAddress(IntPtr value);


    public abstract void WriteBinaryChunk(byte[] chunk);


    public abstract void WriteBoolean([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool value);


    public abstract void WriteByte(byte value);


    public abstract void WriteBytes(byte[] value);


    public abstract void WriteDouble(double value);


    public abstract void WriteHandle(Handle handle);


    public abstract void WriteHardOwnershipId(ObjectId value);


    public abstract void WriteHardPointerId(ObjectId value);


    public abstract void WriteInt16(short value);


    public abstract void WriteInt32(int value);


    public abstract void WriteInt64(long value);


    public abstract void WritePoint2d(Point2d value);


    public abstract void WritePoint3d(Point3d value);


    public abstract void WriteScale3d(Scale3d value);


    public abstract void WriteSoftOwnershipId(ObjectId value);


    public abstract void WriteSoftPointerId(ObjectId value);


    public abstract void WriteString(string value);


    public abstract void WriteUInt16(ushort value);


    public abstract void WriteUInt32(uint value);


    public abstract void WriteUInt64(ulong value);


    public abstract void WriteVector2d(Vector2d value);


    public abstract void WriteVector3d(Vector3d value);


    /// <summary>
    /// Both readable and settable, unlike FilerType and Position, which only have getters.
    /// </summary>
    public abstract ErrorStatus FilerStatus
    {
      get;
      set;
    }

    public abstract FilerType FilerType
    {
      get;
    }

    /// <summary>
    /// Read-only; Seek is the only member here that moves it.
    /// </summary>
    public abstract long Position
    {
      get;
    }
  }


  internal partial class ImpDwgFiler : DwgFiler
  {
    /// <summary>
    /// Only forwards to DwgFiler and adds no state of its own.
    /// </summary>
    public ImpDwgFiler(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }


}
