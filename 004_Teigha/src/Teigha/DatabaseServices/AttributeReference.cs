/*
 * Wraps a native attribute object as a DBText subclass. The constructor hands the native pointer
 * and its ownership flag to the base, and GetImpObj2 gives other wrapper code that pointer in
 * typed form.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
  /// <remarks>
  /// .NET wrapper for AcDbAttribute.
  /// </remarks>
  [Wrapper("AcDbAttribute")]
  public class AttributeReference : DBText
  {
    internal AttributeReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {}

    internal unsafe OdDbAttribute* GetImpObj2()
    {
      // fixed pins the field so its address can be taken. The IntPtr stored there is then cast to
      // the typed native pointer without any check.
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdDbAttribute*)*ptr;
      }
    }
  }
}
