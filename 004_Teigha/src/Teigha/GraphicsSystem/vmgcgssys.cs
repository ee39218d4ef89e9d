/*
 * Holds three managed wrappers over native graphics-system objects, a selection reactor, a view
 * and a model, plus a plain stereo-parameters value type. Each wrapper's GetImpObj reads the
 * shared unmanaged pointer and casts it to its native type while keeping the wrapper alive, and
 * GetImpObj2 is a plain alias. The view also adds a SetView overload that supplies a default
 * projection.
 */
using System;
using System.Security;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public partial class SelectionReactor : DisposableWrapper
  {
    internal unsafe OdGsSelectionReactor* GetImpObj()
    {
      OdGsSelectionReactor* t = (OdGsSelectionReactor*)UnmanagedObject.ToPointer();
      // Prevents collection of this wrapper until the pointer has been taken from it.
      GC.KeepAlive(this);
      return t;
    }

    #region IOdGsSelectionReactor
    internal unsafe OdGsSelectionReactor* GetImpObj2()
    {
      return GetImpObj();
    }
    #endregion

    protected internal SelectionReactor(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Teigha.GraphicsSystem
{
  /// <summary>
  /// Value type with no native backing. Its fields are internal, so code in this assembly can
  /// change them, but public callers can only read them.
  /// </summary>
  public struct StereoParameters
  {
    internal double m_magnitude;
    internal double m_parallax;

    /// <summary>
    /// Stores both values as given, with no range checks: magnitude 1.0 and parallax 0.5 read back
    /// exactly.
    /// </summary>
    public StereoParameters(double magnitude, double parallax)
    {
      m_magnitude = magnitude;
      m_parallax = parallax;
    }

    public double Magnitude
    {
      get { return m_magnitude; }
    }

    public double Parallax
    {
      get { return m_parallax; }
    }
  }
}

namespace Teigha.GraphicsSystem
{
  [Wrapper("OdGsView")]
  public partial class View : RXObject
  {
    internal unsafe OdGsView* GetImpObj()
    {
      OdGsView* t = (OdGsView*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    #region IOdGsView
    internal unsafe OdGsView* GetImpObj2()
    {
      return GetImpObj();
    }
    #endregion

    protected internal View(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// This overload leaves out the projection and forwards to the six-argument SetView with a
    /// parallel projection. Callers who need a different projection must use that overload
    /// directly.
    /// </summary>
    public virtual void SetView(Geometry.Point3d position, Geometry.Point3d target, Geometry.Vector3d upVector, double fieldWidth, double fieldHeight)
    {
      SetView(position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel);
    }
  }
}

namespace Teigha.GraphicsSystem
{
  /****************************************************************************
  ** TD_Gs.OdGsModel
  **
  ****************************************************************************/
  public class Model : RXObject
  {
    internal unsafe OdGsModel* GetImpObj()
    {
      OdGsModel* t = (OdGsModel*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    #region IOdGsModel
    internal unsafe OdGsModel* GetImpObj2()
    {
      return GetImpObj();
    }
    #endregion

    protected internal Model(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
