using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Teigha.Windows;

namespace Teigha.Windows
{
  [Flags]
  public enum DockSides
  {
    None = 0,
    Left = 0x1000,
    Top = 0x2000,
    Right = 0x4000,
    Bottom = 0x8000,
  }

  public enum StateEventIndex
  {
  }

  [Flags]
  public enum PaletteSetStyles
  {
  }

  public enum RibbonItemSize
  {
    Standard = 0,
  }

  public enum RibbonSupportedSubPanelStyle
  {
    None = 0,
  }

  public partial class Window
  {
    // A native widget or window handle, which the host owns.
    internal unsafe Window(void* pWnd, bool autoDelete) : base((IntPtr)pWnd, autoDelete)
    {
    }
  }

  public partial class PaletteSet
  {
    private static unsafe QWidget* CreateInternalPalette(string name) => FxCore.CFxPaletteSet_create(name);

    // The sides of the main frame that the host docks the palette set on.
    public unsafe DockSides Dock
    {
      get => ToDockSide(FxCore.CFxPaletteSet_dockArea(GetWnd()));
      set => FxCore.CFxPaletteSet_setDockArea(GetWnd(), ToDockArea(value));
    }
  }

  public partial class RibbonItem
  {
    internal virtual string GetId() => null;

    internal virtual void SetId(string id)
    {
    }
  }

  // The host's ribbon draws the buttons; a changed look is passed on to its native item.
  public class RibbonButton : RibbonCommandItem
  {
    public RibbonButton() : base(0)
    {
    }

    internal unsafe void UpdateButtonStyle()
    {
      if (m_pImpl != null)
        FxCore.CFxRibbonItem_updateStyle(m_pImpl);
    }
  }

  public class RibbonListButton : RibbonButton
  {
    protected virtual void OnCurrentChanged(RibbonPropertyChangedEventArgs args)
    {
    }

    protected virtual void OnCurrentChanging(RibbonPropertyChangingEventArgs args)
    {
    }
  }

  public partial class RibbonToggleButton
  {
    internal void UpdateToggleButtonStyle() => UpdateButtonStyle();
  }

  public partial class MenuContent
  {
    // Application menu items put in the content's items also stand in its application menu.
    private void OnCollectionChangedInRibbonItemColl(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.OldItems != null)
        foreach (object item in e.OldItems)
          if (item is ApplicationMenuItem menuItem)
            m_pApplicationMenuItemCol.Remove(menuItem);
      if (e.NewItems != null)
        foreach (object item in e.NewItems)
          if (item is ApplicationMenuItem menuItem)
            m_pApplicationMenuItemCol.Add(menuItem);
    }
  }

  public sealed partial class LinetypeDialog
  {
    // The native dialog answers the chosen linetype's id, or zero when it is cancelled.
    private bool ShowDialog()
    {
      IntPtr id = FxCore.CFxLinetypeDialog_show(m_objectId.OldIdPtr, m_byBlockLayer);
      if (id == IntPtr.Zero)
        return false;
      m_objectId = new Teigha.DatabaseServices.ObjectId(id);
      return true;
    }
  }

  public sealed partial class OpenFileDialog
  {
    private DialogResult ShowDialog()
    {
      m_dlgResult = FxCore.CFxFileDialog_show(m_title, m_defaultName, m_ext, m_dlgName, (int)m_flags, m_filter);
      return (DialogResult)m_dlgResult;
    }
  }
}

namespace Teigha.Internal.Windows
{
  public class HostEventArgs : EventArgs
  {
  }

  // The ribbon's palette set of the host application.
  public static class RibbonServices
  {
    static RibbonPaletteSet s_paletteSet;

    public static RibbonPaletteSet RibbonPaletteSet => s_paletteSet ?? (s_paletteSet = new RibbonPaletteSet());
  }

  public sealed class RibbonPaletteSet
  {
    public RibbonControl RibbonControl { get; } = new RibbonControl();
  }
}
