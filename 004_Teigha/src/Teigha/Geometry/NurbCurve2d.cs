using System;
using System.Runtime.InteropServices;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeNurbCurve2d")]
  public sealed partial class NurbCurve2d : SplineEntity2d
  {
    /// <summary>
    /// This constructor is used internally by dotnet wrapper and should not be used by end-user application.
    /// </summary>
    private NurbCurve2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

    internal unsafe NurbCurve2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (NurbCurve2dStorage*)ret;
    }

    /// <summary>
    /// Creates a managed wrapper for the given native object.
    /// </summary>
    public static unsafe NurbCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new NurbCurve2d(new IntPtr((void*)unmanagedPointer));
    }

    #region NurbCurve2d Members
    /// <summary>
    /// Uses Tolerance.Global; each call returns a new collection.
    /// </summary>
    public DoubleCollection GetParametersOfC1Discontinuity()
    {
      var tol = Tolerance.Global;
      var result = this.GetParametersOfC1Discontinuity(tol);
      GC.KeepAlive(this);
      return result;
    }
    
    public DoubleCollection GetParametersOfG1Discontinuity()
    {
      var tol = Tolerance.Global;
      var result = this.GetParametersOfG1Discontinuity(tol);
      GC.KeepAlive(this);
      return result;
    }
    
    /// <summary>
    /// Uses Tolerance.Global; the KeepAlive holds the wrapper until the native call has returned.
    /// </summary>
    public void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent) { var tol = Tolerance.Global; this.SetFitData(fitPoints, startTangent, endTangent, tol); GC.KeepAlive(this); }
    
    /// <summary>
    /// This always returns false and does not read any native state.
    /// </summary>
    public bool EvalMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }
    #endregion

  }

  /// <summary>
  /// A structure representing the fit data of a NurbCurve2d
  /// </summary>
  public struct NurbCurve2dFitData
  {
    /// <summary>
    /// Initializes the fit point collection.
    /// </summary>
    /// <remarks>
    /// This method is for internal use only.
    /// </remarks>
    internal void InitializeFields()
    {
      // Only the fit points are allocated; the other fields stay at their default values.
      fitPoints = new Point2dCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (obj is NurbCurve2dFitData)
        return this.IsEqualTo((NurbCurve2dFitData)obj);
      return false;
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve2dFitData fitData)
    {
      // The fit tolerance and the knot parameterization are not compared.
      return
        this.fitPoints == fitData.fitPoints &&
        this.degree == fitData.degree &&
        this.tangentsExist == fitData.tangentsExist &&
        this.startTangent == fitData.startTangent &&
        this.endTangent == fitData.endTangent;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve2dFitData a, NurbCurve2dFitData b) { return a.IsEqualTo(b); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve2dFitData a, NurbCurve2dFitData b) { return !a.IsEqualTo(b); }
    #region Members (properties only)
    /// <summary>
    /// Returns the degree of the fit data.
    /// </summary>
    /// <value>
    /// The Degree is an Integer value that returns the degree of the fit data.
    /// </value>
    public int Degree { get { return this.degree; } }
    
    /// <summary>
    /// Gets the Endtangent.
    /// </summary>
    /// <value>The endtangent.</value>
    public Vector2d EndTangent { get { return this.endTangent; } }
    /// <summary>
    /// Gets the starttangent.
    /// </summary>
    /// <value>The starttangent.</value>
    public Vector2d StartTangent { get { return this.startTangent; } }
    /// <summary>
    /// Gets the Fitpoints.
    /// </summary>
    /// <value>The fitpoints.</value>
    public Point2dCollection FitPoints { get { return this.fitPoints; } }

    /// <summary>
    /// Specifies whether the fit data contains start and end tangent values.
    /// </summary>
    /// <value>
    /// The return value is a Boolean; true if the fit data contains starting and ending tangents, or false if they do not exist.
    /// </value>
    public bool TangentsExist { [return: MarshalAs(UnmanagedType.U1)] get { return this.tangentsExist; } }
    
    public Tolerance FitTolerance { get { return this.fitTolerance; } }
    
    public KnotParameterizationEnum KnotParam { get { return this.knotParam; } }
    #endregion

    #region Data members

    internal int degree;
    
    internal Vector2d endTangent;
    
    internal Point2dCollection fitPoints;
    
    internal Tolerance fitTolerance;
    
    internal Vector2d startTangent;
    
    internal bool tangentsExist;
    
    internal KnotParameterizationEnum knotParam;
    #endregion

  }

  /// <summary>
  /// This struct does not override Equals(object), so Equals falls back to field-wise value-type
  /// equality while == uses IsEqualTo; the two can give different answers.
  /// </summary>
  public struct NurbCurve2dData
  {
    /// <summary>
    /// Initializes the collection fields of this NurbCurve2dData.
    /// </summary>
    /// <remarks>
    /// This method is for internal use only.
    /// </remarks>
    internal void InitializeFields()
    {
      // Call this before use; a default instance has null collections.
      controlPoints = new Point2dCollection();
      knots = new KnotCollection();
      weights = new DoubleCollection();
    }
    #region Members (properties only)
    /// <summary>
    /// Gets the degree of the definition data.
    /// </summary>
    /// <value>
    /// The return value is an Integer that is the degree of the definition data.
    /// </value>
    public int Degree { get { return this.degree; } }
    
    /// <summary>
    /// Gets whether the NurbCurve2d is rational.
    /// </summary>
    /// <value>
    /// The return value is a Boolean -- true if the NurbCurve2d is rational, false otherwise.
    /// </value>
    public bool Rational { [return: MarshalAs(UnmanagedType.U1)] get { return this.rational; } }
    /// <summary>
    /// Gets whether the NURBS curve is periodic.
    /// </summary>
    /// <value>
    /// The return value is a Boolean -- true if the NurbCurve2d is periodic, false otherwise.
    /// </value>
    public bool Periodic { [return: MarshalAs(UnmanagedType.U1)] get { return this.periodic; } }
    /// <summary>
    /// Gets the control Points.
    /// </summary>
    /// <value>The control points.</value>
    public Point2dCollection ControlPoints { get { return this.controlPoints; } }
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

    internal int degree;
    
    internal bool rational;
    
    internal bool periodic;
    
    internal Point2dCollection controlPoints;
    
    internal KnotCollection knots;
    
    internal DoubleCollection weights;
    #endregion

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve2dData a)
    {
      // Degree is left out of the comparison, and weights are compared by reference only.
      return
        this.rational == a.rational &&
        this.periodic == a.periodic &&
        this.controlPoints == a.controlPoints &&
        this.knots == a.knots &&
        (object)this.weights == (object)a.weights;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve2dData a, NurbCurve2dData b) { return a.IsEqualTo(b); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve2dData a, NurbCurve2dData b) { return !a.IsEqualTo(b); }
  }
}
