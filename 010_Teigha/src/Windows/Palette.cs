/*
 * Wraps a native palette pointer together with the hosted control object and the PaletteSet it
 * belongs to, all fixed at construction; only the owning set is exposed publicly.
 */
using Logging;

namespace Teigha.Windows
{
  public sealed class Palette
  {
    internal unsafe CFxPalette* m_pImpl;
    internal PaletteSet m_PaletteSet;
    internal System.Windows.Forms.WebBrowser m_Browser;
    internal object m_control;

    internal unsafe Palette(CFxPalette* pPal, object control, PaletteSet PS)
    {
      this.m_pImpl = pPal;
      this.m_control = control;
      this.m_PaletteSet = PS;
    }

    public PaletteSet PaletteSet
    {
      get
      {
        return this.m_PaletteSet;
      }
    }
  }
}
