using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum ImageSource
  {
  }

  public enum ImageOrg
  {
  }

  public enum AttenuationType
  {
  }

  public enum PositionBehavior
  {
  }

  public enum OrientationBehavior
  {
  }

  public enum FillType
  {
  }

  public enum DeviationType
  {
  }

  public enum DiagnosticGridMode
  {
  }

  public enum Filter
  {
  }

  public enum Linetype
  {
  }

  // Geometry that a drawable draws through; the viewport and world geometries derive from it.
  [Wrapper("OdGiGeometry")]
  public abstract class Geometry : RXObject
  {
    protected Geometry(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    public abstract bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v);
    public abstract bool PolyPolyline(PolylineCollection polylineCollection);
    public abstract Matrix3d PushOrientationTransform(OrientationBehavior behavior);
    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset);
    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset);
    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents);
    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents);
  }

  [Wrapper("OdGiNonEntityTraits")]
  public abstract class NonEntityTraits : DrawableTraits
  {
    protected internal NonEntityTraits(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdGiMaterialTexture")]
  public abstract class MaterialTexture : RXObject
  {
    protected internal MaterialTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected internal MaterialTexture() { }
  }

  [Wrapper("OdGiDrawableOverrule")]
  public abstract class DrawableOverrule : Overrule
  {
    internal DrawableOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  public class GdiDrawObject
  {
  }

  public class PolylineCollection : List<Point3dCollection>
  {
  }

  internal sealed class LinetypeCollectionEnumerator : IEnumerator
  {
    readonly LinetypeCollection m_col;
    int m_i = -1;

    internal LinetypeCollectionEnumerator(LinetypeCollection col) => m_col = col;

    public bool MoveNext() => ++m_i < m_col.Count;
    public void Reset() => m_i = -1;
    public object Current => m_col[m_i];
  }

  internal sealed partial class ImpWorldDraw : WorldDraw
  {
    internal ImpWorldDraw(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  internal sealed partial class ImpViewportDraw : ViewportDraw
  {
    internal ImpViewportDraw(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
