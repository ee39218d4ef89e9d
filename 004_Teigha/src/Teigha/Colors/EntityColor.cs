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
    /// This writes the whole packed word, so the method (by layer, by block, by ACI index or by
    /// color) and its value stay as they are, and returns the pointer it was given.
    /// </summary>
    internal unsafe OdCmEntityColor* toOdCmEntityColor(OdCmEntityColor* pNative)
    {
      *(uint*)pNative = m_RGBM;
      return pNative;
    }

    /// <summary>
    /// Returns the true color represented by this EntityColor.
    /// </summary>
    public int TrueColor { get { return (int)m_RGBM; } }
  }
}
