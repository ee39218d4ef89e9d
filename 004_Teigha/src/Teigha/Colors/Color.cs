using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Colors
{
  using Teigha.DatabaseServices;
  using System.Resources;
  using System.Drawing;

  ///<summary>
  /// Object model members partial class for Color
  ///</summary>
#pragma warning disable 1591
  [Teigha.Runtime.Wrapper("OdCmColor")]
  public sealed partial class Color : 
    DisposableWrapper,
    System.ICloneable,
    IComparable
  {
    #region wrapping
    /// <summary>
    /// KeepAlive covers only the pointer read, so callers must keep this wrapper alive while they
    /// use the returned pointer.
    /// </summary>
    internal unsafe OdCmColor* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdCmColor*)ret;
    }
    internal unsafe OdCmColor* GetImpObj2()
    {
      return GetImpObj();
    }
    #endregion
    internal Color(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }

    ///<summary>
    /// Check whether the color is ByPen (could be) or not.
    ///</summary>
    public bool IsByPen { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    ///<summary>
    ///Returns the pen index used to create this Color.
    ///</summary>
    public short PenIndex { get { return 0; } }

    ///<summary>
    ///Check whether the color has book name.
    ///</summary>
    public bool HasBookName { [return: MarshalAs(UnmanagedType.U1)] get { bool ret = !string.IsNullOrEmpty(BookName); System.GC.KeepAlive(this); return ret;}}

    ///<summary>
    ///Check whether the color has color name.
    ///</summary>
    public bool HasColorName { [return: MarshalAs(UnmanagedType.U1)] get { bool ret = !string.IsNullOrEmpty(ColorName); System.GC.KeepAlive(this); return ret;}}

    //Mirror ICloneable methods for convenient using.
    protected object ICloneable_Clone()
    {
      // The explicit ICloneable member routes through here, so both entry points reach the same
      // public Clone.
      return Clone();
    }
    object ICloneable.Clone()
    {
      return this.ICloneable_Clone();
    }
    
    //Mirror IComparable methods for convenient using.
    protected int IComparable_CompareTo(object obj)
    {
      // The explicit IComparable member routes through here to the public CompareTo.
      return CompareTo(obj);
    }
    int IComparable.CompareTo(object obj)
    {
      return this.IComparable_CompareTo(obj);
    }

    /// <summary>
    /// Returns the integer hash code for this <see cref="Color"/>.
    /// </summary>
    /// <returns>
    /// An integer hash value.
    /// </returns>
    /// <remarks>
    /// Hash code generated for a color cannot be used for color comparison; 
    /// </remarks>
    public sealed override int GetHashCode()
    {
      // The hash is only the packed entity color word. Colors that differ in name or book but
      // share that word collide, so an equal hash never proves equal colors.
      var ret = this.EntityColor.m_RGBM;
      System.GC.KeepAlive(this);
      return (int)ret;
    }
    /// <summary>
    /// This uses the provider overload with a null provider.
    /// </summary>
    public sealed override string ToString() { return ToString(null); }
  }
}
