using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The type description provider supplies this class's property metadata to component-model
  /// consumers.
  /// </summary>
  [Wrapper("AcDbMText")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.MText>))]
  public class MText : Entity
  {
    /// <summary>
    /// Reinterprets the wrapped pointer as the multiline text class; it holds only while the
    /// unmanaged object is alive.
    /// </summary>
    internal unsafe OdDbMText* GetImpObj2() { return (OdDbMText*)(UnmanagedObject.ToPointer()); }

    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal MText(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
