/*
 * Adds convenience overloads to the Field wrapper that fill in default flags. They bundle a field
 * code with its child fields, or unpack that bundle, by delegating to the fuller GetFieldCode,
 * GetChildren, SetData and SetFieldCodeWithChildren overloads.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <remarks>.NET wrapper for OdDbField</remarks>
  [Wrapper("AcDbField")]
  public partial class Field : DBObject
  {
    internal unsafe OdDbField* GetImpObj2()
    {
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdDbField*)*ptr;
      }
    }

    protected internal Field(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public string GetFieldCode()
    {
      return GetFieldCode(FieldCodeFlags.FieldCode);
    }
    public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
    {
      // Reads the code and the children in two separate calls and pairs them; the new object
      // stores the returned array reference as is.
      return new FieldCodeWithChildren(this.GetFieldCode(flags), this.GetChildren());
    }
    public FieldCodeWithChildren GetFieldCodeWithChildren()
    {
      return this.GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
    }
    public void SetData(string key, object data)
    {
      // Supplies true as the third argument of the three-argument overload.
      SetData(key, data, true);
    }
    public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
    {
      // Reads the internal fields directly, so a null fieldCode throws NullReferenceException
      // here, before the call is made.
      SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);
    }
    public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
    {
      // default(FieldCodeFlags) is the enum's zero value.
      SetFieldCodeWithChildren(default(FieldCodeFlags), fieldCode);
    }
  }
}
