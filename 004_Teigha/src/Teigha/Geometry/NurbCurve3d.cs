using System;
using System.Runtime.InteropServices;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  #region Native API

  [Wrapper("OdGeNurbCurve3d")]
  public sealed partial class NurbCurve3d : SplineEntity3d
  {
    /// <summary>
    /// Returns the native storage pointer; the KeepAlive stops the wrapper being collected while
    /// the pointer is read.
    /// </summary>
    internal unsafe NurbCurve3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (NurbCurve3dStorage*)ret;
    }
    
    /// <summary>
    /// This constructor is used internally by dotnet wrapper and should not be used by end-user application.
    /// </summary>
    private NurbCurve3d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }
    
    /// <summary>
    /// Creates a managed wrapper for the given native object.
    /// </summary>
    public static unsafe NurbCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      return new NurbCurve3d(new IntPtr((void*)unmanagedPointer));
    }

    #region NurbCurve3d Members
    /// <summary>
    /// Uses Tolerance.Global; each call returns a new collection of parameters.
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
    /// Every SetFitData overload here fills in Tolerance.Global and passes it on to the overload
    /// that takes a tolerance.
    /// </summary>
    public void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, [MarshalAs(UnmanagedType.U1)] bool periodic)
    {
      var tol = Tolerance.Global;
      this.SetFitData(fitKnots, fitPoints, startTangent, endTangent, tol, periodic);
    }
    
    public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent)
    {
      var tol = Tolerance.Global;
      this.SetFitData(fitPoints, startTangent, endTangent, tol);
    }
    
    public void SetFitData(int degree, Point3dCollection fitPoints)
    {
      var tol = Tolerance.Global;
      this.SetFitData(degree, fitPoints, tol);
    }
    #endregion
  }

  #endregion
  #region Managed wrappers
  /// <summary>
  /// A structure representing the fit data of a NurbCurve3d
  /// </summary>
  public struct NurbCurve3dFitData
  {
    /// <summary>
    /// Initializes the fit point collection.
    /// </summary>
    /// <remarks>
    /// This method is for internal use only.
    /// </remarks>
    internal void InitializeFields()
    {
      // Only the fit points are allocated here; the tangents and the tolerance stay at their
      // default values.
      fitPoints = new Point3dCollection();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (obj is NurbCurve3dFitData)
        return this.IsEqualTo((NurbCurve3dFitData)obj);
      return false;
    }
    
    public override int GetHashCode()
    {
      // The hash does not follow IsEqualTo, so equal values can give different hashes, which makes
      // this a poor dictionary key.
      return base.GetHashCode();
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbCurve3dFitData fitData)
    {
      // The fit tolerance and the knot parameterization are left out of the comparison, so fit
      // data that differs only in those counts as equal.
      return
        this.fitPoints == fitData.fitPoints &&
        this.degree == fitData.degree &&
        this.tangentsExist == fitData.tangentsExist &&
        this.startTangent == fitData.startTangent &&
        this.endTangent == fitData.endTangent;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbCurve3dFitData a, NurbCurve3dFitData b) { return a.IsEqualTo(b); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbCurve3dFitData a, NurbCurve3dFitData b) { return !a.IsEqualTo(b); }
    #region Members (properties only)
    /// <summary>
    /// Returns the degree of the fit data.
    /// </summary>
    /// <value>
    /// The Degree is an Int32 value that returns the degree of the fit data.
    /// </value>
    public int Degree { get { return this.degree; } }
    
    /// <summary>
    /// Gets the Endtangent.
    /// </summary>
    /// <value>The endtangent.</value>
    public Vector3d EndTangent { get { return this.endTangent; } }
    /// <summary>
    /// Gets the starttangent.
    /// </summary>
    /// <value>The starttangent.</value>
    public Vector3d StartTangent { get { return this.startTangent; } }
    /// <summary>
    /// Gets the Fitpoints.
    /// </summary>
    /// <value>The fitpoints.</value>
    public Point3dCollection FitPoints { get { return this.fitPoints; } }
    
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
    
    internal Vector3d endTangent;
    
    internal Point3dCollection fitPoints;
    
    internal Tolerance fitTolerance;
    
    internal Vector3d startTangent;
    
    internal bool tangentsExist;
    
    internal KnotParameterizationEnum knotParam;
    #endregion

  }
  #endregion
}
