using System.Runtime.InteropServices; 
using System.Security;
using TG = Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.Geometry
{
  #region Managed wrappers
  /// <summary>
  /// A value type that holds references to collections, so copies of it share the same control
  /// points, weights and knots.
  /// </summary>
  public struct NurbSurfaceDefinition
  {
    internal Point3dCollection controlPoints;
    internal int degreeInU;
    internal int degreeInV;
    internal int numControlPointsInU;
    internal int numControlPointsInV;
    internal int propsInU;
    internal int propsInV;
    internal KnotCollection uKnots;
    internal KnotCollection vKnots;
    internal DoubleCollection weights;
    /// <summary>
    /// The default struct value has null collections, so this must be called before the collections
    /// are filled in.
    /// </summary>
    internal void InitializeFields()
    {
      controlPoints = new Point3dCollection();
      weights = new DoubleCollection();
      uKnots = new KnotCollection();
      vKnots = new KnotCollection();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (obj is NurbSurfaceDefinition)
        return IsEqualTo((NurbSurfaceDefinition)obj);
      return false;
    }
    
    public override int GetHashCode()
    {
      // The hash comes from the default value-type hash, not from the fields that IsEqualTo
      // compares.
      return base.GetHashCode();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbSurfaceDefinition a) { return (this.degreeInU == a.degreeInU && this.degreeInV == a.degreeInV && this.propsInU == a.propsInU && this.propsInV == a.propsInV && this.numControlPointsInU == a.numControlPointsInU && this.numControlPointsInV == a.numControlPointsInV && this.controlPoints == a.controlPoints && (object)this.weights == (object)a.weights && this.uKnots == a.uKnots && this.vKnots == a.vKnots); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbSurfaceDefinition a, NurbSurfaceDefinition b) { return a.IsEqualTo(b); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbSurfaceDefinition a, NurbSurfaceDefinition b) { return !a.IsEqualTo(b); }
    
    /// <summary>
    /// Gets the control point mesh array.
    /// </summary>
    /// <value>
    /// The control points.
    /// </value>
    public Point3dCollection ControlPoints
        {
      get { return this.controlPoints; }
    }

    /// <summary>
    /// Gets the array of weight values for the control points.
    /// </summary>
    /// <value>
    /// The weights.
    /// </value>
    public DoubleCollection Weights
        {
      get { return this.weights; }
    }

    /// <summary>
    /// Gets the U knot vector.
    /// </summary>
    /// <value>
    /// The u knots.
    /// </value>
    public KnotCollection UKnots
        {
      get { return this.uKnots; }
    }
    /// <summary>
    /// Gets the V knot vector.
    /// </summary>
    /// <value>
    /// The v knots.
    /// </value>
    public KnotCollection VKnots
        {
      get { return this.vKnots; }
    }

    /// <summary>
    /// Gets the degree in U.
    /// </summary>
    /// <value>
    /// The degree in U.
    /// </value>
    public int DegreeInU { get { return this.degreeInU; } }

    /// <summary>
    /// Gets the degree in V.
    /// </summary>
    /// <value>
    /// The degree in V.
    /// </value>
    public int DegreeInV { get { return this.degreeInV; } }

    /// <summary>
    /// Gets the number of properties in U.
    /// </summary>
    /// <value>
    /// The number of properties in U.
    /// </value>
    public int PropertiesInU { get { return this.propsInU; } }

    /// <summary>
    /// Gets the number of properties in V.
    /// </summary>
    /// <value>
    /// The number of properties in V.
    /// </value>
    public int PropertiesInV { get { return this.propsInV; } }

    /// <summary>
    /// Gets the number of control points in U.
    /// </summary>
    /// <value>
    /// The number of control points in U.
    /// </value>
    public int NumberOfControlPointsInU { get { return this.numControlPointsInU; } }

    /// <summary>
    /// Gets the number of control points in V.
    /// </summary>
    /// <value>
    /// The number of control points in V.
    /// </value>
    public int NumberOfControlPointsInV { get { return this.numControlPointsInV; } }

  }
  #endregion
}
