// Stand-in for the native application core: palette set widgets and the dock area each one is in.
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

  internal static void CFxPaletteSet_setDockArea(QWidget* palette, CFxMainFrame._DockWidgetArea area)
  {
    lock (s_dockAreas)
      s_dockAreas[(IntPtr)palette] = area;
  }
}
