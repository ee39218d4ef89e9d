using System;

namespace Teigha.GraphicsInterface
{
  using Teigha.Colors;
  using Teigha.Runtime;
  using Teigha.DatabaseServices;
  using System.Runtime.InteropServices;
  #pragma warning disable 1591
  
  /// <summary>
  /// Object model members partial class for OdGiContext
  /// </summary>
  [Wrapper("OdGiContext")]
  public abstract partial class Context : RXObject
  {
    /// <summary>
    /// Derived contexts must supply these four members, while the members after the constructor
    /// have defaults.
    /// </summary>
    public abstract Database Database { get; }
    public abstract bool IsPlotGeneration { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract bool IsPostScriptOut { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract bool IsBoundaryClipping { [return: MarshalAs(UnmanagedType.U1)] get; }

    protected Context(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// This hides the base GetImpObj with the same pointer cast to OdGiContext.
    /// </summary>
    internal unsafe OdGiContext* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiContext*)ret;
    }
    internal unsafe OdGiContext* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// From here on, the virtual members have defaults. This one does nothing, ByBlockLineWeight
    /// gives LineWeight000, EffectiveColor gives a default EntityColor whose packed word is 0,
    /// IsNesting gives false, and SupportsTrueTypeText gives true.
    /// </summary>
    public virtual void DisableFastMoveDrag() { }

    /// <summary>
    /// Returns current ByBlock lineweight 
    /// </summary>
    public virtual LineWeight ByBlockLineWeight { get { return LineWeight.LineWeight000; } }

    /// <summary>
    /// Returns the current effective color (possibly ByBlock) this entity should use for display 
    /// </summary>
    public virtual EntityColor EffectiveColor { get { return new EntityColor(); } }

    /// <summary>
    /// Returns true if current entity is an insertion (block reference) 
    /// </summary>
    public virtual bool IsNesting { [return: MarshalAs(UnmanagedType.U1)] get { return false;} }

    /// <summary>
    /// Returns true if the backend system will correctly handle the drawing TrueType-based fonts, providing it with the single string and its position, but not a series of glyphs.
    /// </summary>
    public virtual bool SupportsTrueTypeText { [return: MarshalAs(UnmanagedType.U1)] get { return true; } }
  }
}
