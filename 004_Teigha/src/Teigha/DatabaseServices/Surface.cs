/*
 * Defines the base wrapper for native surfaces and a pair of surfaces returned by a slice. The
 * pair's fields are fixed at construction. Its setters accept only the reference already stored,
 * so the pair cannot be changed through its properties.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  public struct SurfaceSliceResults
  {
    internal Surface m_negativeHalfSurface;
    internal Surface m_newSurface;
    
    public SurfaceSliceResults(Surface negativeHalfSurface, Surface newSurface)
    {
      m_negativeHalfSurface = negativeHalfSurface;
      m_newSurface = newSurface;
    }
    public Surface NegativeHalfSurface
    {
      get { return m_negativeHalfSurface; }
      set
      {
        // Assigning the same instance does nothing. Any other value throws
        // Teigha.Runtime.Exception, including null when a surface is stored; null is accepted when
        // the field already holds null.
        if (!ReferenceEquals(value, m_negativeHalfSurface)) throw new Teigha.Runtime.Exception();
      }
    }
    public Surface NewSurface
    {
      get { return m_newSurface; }
      set
      {
        // The rule matches NegativeHalfSurface: only the reference already stored is accepted.
        if (!ReferenceEquals(value, m_newSurface)) throw new Teigha.Runtime.Exception();
      }
    }
  }

  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Surface>))]
  [Wrapper("AcDbSurface")]
  public partial class Surface : Entity
  {
    internal unsafe OdDbSurface* GetImpObj2()
    {
      OdDbSurface* ptr = (OdDbSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal Surface(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
