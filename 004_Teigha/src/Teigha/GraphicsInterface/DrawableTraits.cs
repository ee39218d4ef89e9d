/*
 * Declares abstract managed wrappers for the native drawable-traits and sub-entity-traits objects.
 * DrawableTraits covers layer flags, lights and per-entity setup. SubEntityTraits extends it with
 * settable drawing attributes such as color, layer, linetype, lineweight, material, transparency,
 * and selection and shadow flags. Internal code passes layer flags as a byte through
 * SetLayerFlagsInternal, which forwards them to the protected abstract SetLayerFlags. Each class
 * exposes its wrapped pointer through its own GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
#pragma warning disable 1591
  /// <summary>
  /// Drawable traits class.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiDrawableTraits")]
  public abstract partial class DrawableTraits : RXObject
  {
    /// <summary>
    /// Receives a combination of LayerFlags bits. Because it is protected, outside code reaches it
    /// only through SetLayerFlagsInternal.
    /// </summary>
    protected abstract void SetLayerFlags(LayerFlags flags);

    /// <summary>
    /// Virtual function which adds light to drawable
    /// </summary>
    public abstract void AddLight(Teigha.DatabaseServices.ObjectId lightId);

    /// <summary>
    /// Virtual function which setups entity explicitly.
    /// </summary>
    public abstract void SetupForEntity(Teigha.DatabaseServices.Entity entity);

    protected DrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// KeepAlive keeps the wrapper reachable until the stored pointer has been read.
    /// </summary>
    internal unsafe OdGiDrawableTraits* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiDrawableTraits*)ret;
    }
    internal unsafe OdGiDrawableTraits* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// The byte is cast straight to LayerFlags. For example, 3 arrives as Off | Frozen, and bits
    /// above 4 pass through with no name.
    /// </summary>
    internal void SetLayerFlagsInternal(byte flags)
    {
      SetLayerFlags((LayerFlags)flags);
    }

    /// <summary>
    /// These are bit flags that combine with OR, so 6 means Frozen and Zero, and None (0) means no
    /// flag is set.
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiDrawableTraits::LayerFlags")]
    [Flags]
    public enum LayerFlags : int
    {
      None = 0,
      Off = 1,
      Frozen = 2,
      Zero = 4,
    }
  }

  [Teigha.Runtime.Wrapper("OdGiSubEntityTraits")]
  public abstract partial class SubEntityTraits : DrawableTraits
  {
    public abstract short Color { get; set; }
    public abstract int DrawFlags { get; set; }
    public abstract FillType FillType { get; set; }
    public abstract Teigha.DatabaseServices.ObjectId Layer { get; set; }
    public abstract Teigha.DatabaseServices.ObjectId LineType { get; set; }
    public abstract double LineTypeScale { get; set; }
    public abstract Teigha.DatabaseServices.LineWeight LineWeight { get; set; }
    public abstract Mapper Mapper { get; set; }
    public abstract Teigha.DatabaseServices.ObjectId Material { get; set; }
    public abstract Teigha.DatabaseServices.PlotStyleDescriptor PlotStyleDescriptor { get; set; }
    /// <summary>
    /// Both the getter and the setter marshal this bool as one byte (U1). SelectionOnlyGeometry
    /// does the same.
    /// </summary>
    public abstract bool Sectionable
    {
      [return: MarshalAs(UnmanagedType.U1)] get;
      [param: MarshalAs(UnmanagedType.U1)] set;
    }
    public abstract SelectionFlags SelectionFlags { get; set; }
    public abstract bool SelectionOnlyGeometry
    {
      [return: MarshalAs(UnmanagedType.U1)] get;
      [param: MarshalAs(UnmanagedType.U1)] set;
    }
    public abstract ShadowFlags ShadowFlags { get; set; }
    public abstract double Thickness { get; set; }
    public abstract Teigha.Colors.EntityColor TrueColor { get; set; }
    public abstract Teigha.DatabaseServices.ObjectId VisualStyle { get; set; }
    public abstract Teigha.Colors.Transparency Transparency { get; set; }

    protected SubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides DrawableTraits.GetImpObj and returns the same stored pointer, typed as the
    /// sub-entity-traits native type.
    /// </summary>
    internal unsafe OdGiSubEntityTraits* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiSubEntityTraits*)ret;
    }
    internal unsafe OdGiSubEntityTraits* GetImpObj2()
    {
      return GetImpObj();
    }
  }
}
