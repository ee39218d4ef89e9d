/*
 * Wraps native display, edge, face and visual style objects and a variant as RXObject types. Every
 * class turns its UnmanagedObject handle into a typed native pointer through GetImpObj. The Set
 * and Clone members pass those pointers to the matching Module1 set function with destination
 * first and source second, so the copy itself runs in native code. Create methods wrap a native
 * pointer that already exists.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface 
{
#pragma warning disable 1591

  [Wrapper("OdGiDisplayStyle")]
  public sealed partial class DisplayStyle : RXObject, ICloneable 
  {
    protected internal DisplayStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// A new DisplayStyle is built first and then passed as destination, with this as source, so
    /// the returned wrapper is a separate object from this one.
    /// </summary>
    public unsafe DisplayStyle Clone() { DisplayStyle ret_ = new DisplayStyle(); Module1.OdGiDisplayStyle_set(ret_.GetImpObj(), GetImpObj()); GC.KeepAlive(this); return ret_; }
    object ICloneable.Clone() { return Clone(); }
    internal DisplayStyle Create(IntPtr unmanagedPointer, bool bAutoDelete) { return new DisplayStyle(unmanagedPointer, bAutoDelete); }
    internal unsafe OdGiDisplayStyle* GetImpObj()
    {
      // KeepAlive stops the finalizer from running between reading the handle and returning the
      // pointer.
      IntPtr ptr = this.UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdGiDisplayStyle*)ret;
    }
    internal unsafe OdGiDisplayStyle* GetImpObj2() { return GetImpObj(); }
    /// <summary>
    /// KeepAlive on both wrappers after the native call keeps either from being finalized while
    /// native code still reads its pointer.
    /// </summary>
    public unsafe void Set(DisplayStyle style) { Module1.OdGiDisplayStyle_set(GetImpObj(), style.GetImpObj()); GC.KeepAlive(this); GC.KeepAlive(style); }
  }

  [Wrapper("OdGiEdgeStyle")]
  public sealed partial class EdgeStyle : RXObject, ICloneable 
  {
    protected internal EdgeStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Wraps the given pointer as is, forwarding bAutoDelete unchanged to RXObject.
    /// </summary>
    internal static EdgeStyle Create(IntPtr unmanagedPointer, bool bAutoDelete) { return new EdgeStyle(unmanagedPointer, bAutoDelete); }

    internal unsafe OdGiEdgeStyle* GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdGiEdgeStyle*)ret;
    }
    internal unsafe OdGiEdgeStyle* GetImpObj2() { return GetImpObj(); }
    /// <summary>
    /// The explicit ICloneable member returns the typed Clone result as object.
    /// </summary>
    object ICloneable.Clone() { return Clone(); }
    public unsafe void Set(EdgeStyle style) { Module1.OdGiEdgeStyle_set(GetImpObj(), style.GetImpObj()); GC.KeepAlive(this); }
  }

  [Wrapper("OdGiFaceStyle")]
  public sealed partial class FaceStyle : RXObject, ICloneable 
  {
    protected internal FaceStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// Same order as DisplayStyle.Clone: create the destination first, then copy this style into
    /// it.
    /// </summary>
    public unsafe FaceStyle Clone() { FaceStyle ret_ = new FaceStyle(); Module1.OdGiFaceStyle_set(ret_.GetImpObj(), GetImpObj()); GC.KeepAlive(this); return ret_; }
    internal static FaceStyle Create(IntPtr unmanagedPointer, bool bAutoDelete) { return new FaceStyle(unmanagedPointer, bAutoDelete); }

    internal unsafe OdGiFaceStyle* GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdGiFaceStyle*)ret;
    }
    internal unsafe OdGiFaceStyle* GetImpObj2() { return GetImpObj(); }
    object ICloneable.Clone() { return Clone(); }
    public unsafe void Set(FaceStyle value) { Module1.OdGiFaceStyle_set(GetImpObj(), value.GetImpObj()); GC.KeepAlive(this); }
  }

  [Wrapper("OdGiVisualStyle")]
  public class VisualStyle : RXObject 
  {
    protected internal VisualStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    /// <summary>
    /// The managed enum is cast numerically to the native Type, so VisualStyleType values must
    /// match the native values one for one.
    /// </summary>
    public unsafe void ConfigureForType(VisualStyleType type) { Module1.OdGiVisualStyle_configureForType(GetImpObj(), (OdGiVisualStyle.Type)type); GC.KeepAlive(this); }
    internal static VisualStyle Create(IntPtr unmanagedPointer, bool bAutoDelete) { return new VisualStyle(unmanagedPointer, bAutoDelete); }
    internal unsafe OdGiVisualStyle* GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdGiVisualStyle*)ret;
    }
    internal unsafe OdGiVisualStyle* GetImpObj2() { return GetImpObj(); }
  }

  [Wrapper("OdGiVariant")]
  public sealed class Variant : RXObject 
  {
    /// <summary>
    /// The only constructor is internal, so instances come from within this assembly wrapping
    /// existing native pointers.
    /// </summary>
    internal Variant(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    internal unsafe OdGiVariant* GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdGiVariant*)ret;
    }
    internal unsafe OdGiVariant* GetImpObj2() { return GetImpObj(); }
  }

#pragma warning restore 1591
}
