using System;
using Teigha.Runtime;

namespace Teigha.Colors
{
#pragma warning disable 1591

  ///<summary>
  /// Object model members partial class for EntityColor
  ///</summary>
  [Teigha.Runtime.Wrapper("OdCmEntityColor")]
  public partial struct EntityColor
  {
    /// <summary>
    /// This is the packed color word. TrueColor and Color.GetHashCode both return it reinterpreted
    /// as an int.
    /// </summary>
    internal uint m_RGBM;
    /// <summary>
    /// This always writes a by-color value built from the red, green and blue bytes, whatever
    /// method this value holds, and returns the pointer it was given.
    /// </summary>
    internal unsafe OdCmEntityColor* toOdCmEntityColor(OdCmEntityColor* pNative)
    {
      byte nBlue = Blue, nGreen = Green, nRed = Red;
      Module1.OdCmEntityColor_setColorMethod((uint*)pNative, OdCmEntityColor.ColorMethod.kByColor);
      Module1.OdCmEntityColor_setRGB((uint*)pNative, nRed, nGreen, nBlue);
      return pNative;
    }

    /// <summary>
    /// Returns the true color represented by this EntityColor.
    /// </summary>
    public int TrueColor { get { return (int)m_RGBM; } }
  }
}
