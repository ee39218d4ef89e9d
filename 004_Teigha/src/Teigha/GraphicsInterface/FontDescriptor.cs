/*
 * A value type describing a font by typeface, bold, italic, character set and pitch-and-family;
 * the constructor sets all five fields, get-only properties expose them, and the operators compare
 * them field by field.
 */
using System;

namespace Teigha.GraphicsInterface
{
  public struct FontDescriptor
  {
    internal bool m_bold;
    internal int m_characterSet;
    internal bool m_italic;
    internal int m_pitchAndFamily;
    internal string m_typeFace;

    public FontDescriptor(string typeFace, bool bold, bool italic, int characters, int pitchAndFamily)
    {
      m_bold = bold;
      m_characterSet = characters;
      m_italic = italic;
      m_pitchAndFamily = pitchAndFamily;
      m_typeFace = typeFace;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator ==(FontDescriptor a, FontDescriptor b)
    {
      // Equal only when all five fields match; the typeface is compared ordinally, so "Mono" and
      // "mono" differ, while two null typefaces count as equal.
      return (a.m_bold == b.m_bold &&
        a.m_characterSet == b.m_characterSet &&
        a.m_italic == b.m_italic &&
        a.m_pitchAndFamily == b.m_pitchAndFamily &&
        string.CompareOrdinal(a.m_typeFace, b.m_typeFace) == 0);
    }

    public static bool operator !=(FontDescriptor a, FontDescriptor b)
    {
      return (!(a == b));
    }

    public bool Bold { get { return m_bold; } }
    public int CharacterSet { get { return m_characterSet; } }
    public bool Italic { get { return m_italic; } }
    public int PitchAndFamily { get { return m_pitchAndFamily; } }
    public string TypeFace { get { return m_typeFace; } }

    public string ToString(IFormatProvider provider)
    {
      // With a null provider the current culture formats the values, e.g. bold, set 0, not italic,
      // pitch 0, face Mono gives "(True,0,False,0,Mono)".
      return String.Format(provider, "({0},{1},{2},{3},{4})", new Object[] { m_bold, m_characterSet, m_italic, m_pitchAndFamily, m_typeFace });
    }

    public override string ToString()
    {
      return ToString(null);
    }

  }
}
