/*
 * Holds one intersection configuration record: a dimension, an intersection type, and four
 * per-surface configuration values for the left and right sides of each of two surfaces. The
 * fields are internal so that wrapper code can fill them, while public read-only properties expose
 * them. Equality is checked field by field: Equals checks the boxed type and then calls IsEqualTo,
 * and the == and != operators call IsEqualTo directly.
 */
using Runtime = Teigha.Runtime;

namespace Teigha.Geometry
{
  using System;

  /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/*' />
  public struct SurfaceSurfaceIntersectorConfigurations
  {
    #region Internal unmanaged fields
    internal Int32 dim;
    internal SurfaceSurfaceIntersectorType intType;
    internal SurfaceSurfaceIntersectorConfiguration surf1Left, surf1Right, surf2Left, surf2Right;
    #endregion

    /// <summary>
    /// Any object that is not this struct, including null, returns false before the unboxing cast,
    /// so the cast cannot throw.
    /// </summary>
    public override bool Equals(Object obj)
    {
      if (!(obj is SurfaceSurfaceIntersectorConfigurations))
        return false;
      SurfaceSurfaceIntersectorConfigurations objThis = (SurfaceSurfaceIntersectorConfigurations)obj;
      return IsEqualTo(objThis);
    }
    public override Int32 GetHashCode() { return base.GetHashCode(); }

    /// <summary>
    /// All six fields must match. For example, two records that are alike except that dim is 1 in
    /// one and 2 in the other compare unequal.
    /// </summary>
    public Boolean IsEqualTo(SurfaceSurfaceIntersectorConfigurations pOther)
    {
      return ((surf1Left == pOther.surf1Left) && (surf1Right == pOther.surf1Right) &&
              (surf2Left == pOther.surf2Left) && (surf2Right == pOther.surf2Right) &&
              (intType == pOther.intType) && (dim == pOther.dim));
    }

    /// <summary>
    /// Both operands are structs and can never be null, so the operators need no null checks.
    /// </summary>
    public static Boolean operator ==(SurfaceSurfaceIntersectorConfigurations left, SurfaceSurfaceIntersectorConfigurations right)
    { return left.IsEqualTo(right); }
    public static Boolean operator !=(SurfaceSurfaceIntersectorConfigurations left, SurfaceSurfaceIntersectorConfigurations right)
    { return !left.IsEqualTo(right); }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="Dimension"]/*' />
    public Int32 Dimension { get { return dim; } }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="IntersectionType"]/*' />
    public SurfaceSurfaceIntersectorType IntersectionType { get { return intType; } }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="Surface1Left"]/*' />
    public SurfaceSurfaceIntersectorConfiguration Surface1Left { get { return surf1Left; } }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="Surface2Left"]/*' />
    public SurfaceSurfaceIntersectorConfiguration Surface2Left { get { return surf2Left; } }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="Surface1Right"]/*' />
    public SurfaceSurfaceIntersectorConfiguration Surface1Right { get { return surf1Right; } }

    /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersectorConfigurations"]/Property[@name="Surface2Right"]/*' />
    public SurfaceSurfaceIntersectorConfiguration Surface2Right { get { return surf2Right; } }
  }
}
