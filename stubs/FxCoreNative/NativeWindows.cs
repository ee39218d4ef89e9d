// Stand-in for the native application core: palette set widgets and the dock area each one is in,
// and the linetype dialog.
using System;
using System.Collections.Generic;

internal unsafe partial class FxCore
{
  static readonly Dictionary<IntPtr, CFxMainFrame._DockWidgetArea> s_dockAreas = new Dictionary<IntPtr, CFxMainFrame._DockWidgetArea>();

  internal static QWidget* CFxPaletteSet_create(string name) => (QWidget*)Module1.@new(8);

  internal static CFxMainFrame._DockWidgetArea CFxPaletteSet_dockArea(QWidget* palette)
  {
    lock (s_dockAreas)
      return s_dockAreas.TryGetValue((IntPtr)palette, out var area) ? area : CFxMainFrame._DockWidgetArea.NoDockWidgetArea;
  }

  // The user confirms the linetype that the dialog opened with; none chosen is a cancel (zero).
  internal static IntPtr CFxLinetypeDialog_show(IntPtr current, bool includeByBlockByLayer) => current;

  internal static void CFxPaletteSet_setDockArea(QWidget* palette, CFxMainFrame._DockWidgetArea area)
  {
    lock (s_dockAreas)
      s_dockAreas[(IntPtr)palette] = area;
  }
}
