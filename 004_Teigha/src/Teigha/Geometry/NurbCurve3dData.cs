using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.Geometry
{
  /// <summary>
  /// A structure representing the definition data of a NurbCurve3d.
  /// </summary>
  public struct NurbCurve3dData
  {
    /// <summary>
    /// Initializes the collection fields of this NurbCurve3dData.
    /// </summary>
    /// <remarks>
    /// This method is for internal use only.
    /// </remarks>
    internal void InitializeFields()
    {
      // Call this before filling in the data; a default instance holds null collections.
      controlPoints = new Point3dCollection();
      knots = new KnotCollection();
      weights = new DoubleCollection();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (obj is NurbCurve3dData)
        return this.IsEqualTo((NurbCurve3dData)obj);
      return false;
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dData a)
    {
      // Degree is not compared. Weights are compared by reference, so weight collections with
      // equal values but different instances do not count as equal.
      return
        this.rational == a.rational &&
        this.periodic == a.periodic &&
        this.controlPoints == a.controlPoints &&
        this.knots == a.knots &&
        (object)this.weights == (object)a.weights;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dData a, NurbCurve3dData b) { return a.IsEqualTo(b); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dData a, NurbCurve3dData b) { return !a.IsEqualTo(b); }
    #region Members (properties only)
    /// <summary>
    /// Gets the degree of the definition data.
    /// </summary>
    /// <value>
    /// The return value is an Int32 that is the degree of the definition data.
    /// </value>
    public int Degree { get { return this.degree; } }
    
    /// <summary>
    /// Gets whether the NurbCurve is rational.
    /// </summary>
    /// <value>
    /// The return value is a Boolean -- true if the NurbCurve is rational, false otherwise.
    /// </value>
    public bool Rational { [return: MarshalAs(UnmanagedType.U1)] get { return this.rational; } }
    /// <summary>
    /// Gets whether the NURBS curve is periodic.
    /// </summary>
    /// <value>
    /// The return value is a Boolean -- true if the NurbCurve is periodic, false otherwise.
    /// </value>
    public bool Periodic { [return: MarshalAs(UnmanagedType.U1)] get { return this.periodic; } }
    /// <summary>
    /// Gets the control Points.
    /// </summary>
    /// <value>The control points.</value>
    public Point3dCollection ControlPoints { get { return this.controlPoints; } }
    /// <summary>
    /// Gets the Knots.
    /// </summary>
    /// <value>The knots.</value>
    public KnotCollection Knots { get { return this.knots; } }
    /// <summary>
    /// Gets the Weights.
    /// </summary>
    /// <value>The weights.</value>
    public DoubleCollection Weights { get { return this.weights; } }
    #endregion
  
    #region Data members
  
    internal Point3dCollection controlPoints;
    
    internal int degree;
    
    internal KnotCollection knots;
    
    internal bool periodic;
    
    internal bool rational;
    
    internal DoubleCollection weights;
    
    #endregion
  }
}
