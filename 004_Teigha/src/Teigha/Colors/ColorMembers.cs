using System;

namespace Teigha.Colors
{
  public sealed unsafe partial class Color
  {
    protected override void DeleteUnmanagedObject() => Module1.OdCmColor_delete(GetImpObj());

    public string BookName => Module1.OdCmColor_bookName(GetImpObj());
    public string ColorName => Module1.OdCmColor_colorName(GetImpObj());
    public EntityColor EntityColor => new EntityColor { m_RGBM = Module1.OdCmColor_color(GetImpObj()) };

    public object Clone() => new Color((IntPtr)Module1.OdCmColor_copy(GetImpObj()), true);

    // Colours order by their colour value.
    public int CompareTo(object obj) => obj is Color other ? EntityColor.m_RGBM.CompareTo(other.EntityColor.m_RGBM) : 1;

    public string ToString(IFormatProvider provider) => Module1.OdCmColor_getDescription(GetImpObj());
  }

  public partial struct EntityColor
  {
    // The low three bytes of the value hold red, green and blue, red highest.
    public byte Red => (byte)(m_RGBM >> 16);
    public byte Green => (byte)(m_RGBM >> 8);
    public byte Blue => (byte)m_RGBM;
  }
}
