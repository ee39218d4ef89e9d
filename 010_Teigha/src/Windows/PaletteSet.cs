/*
 * Defines event-argument types for palette-set state changes and palette activation, and
 * PaletteSet, a window that holds its palettes in an ArrayList and exposes them as an indexed,
 * countable, enumerable collection. Each constructor passes the name to CreateInternalPalette to
 * build the base window, then creates the list inside a try/finally that disposes the base if
 * creation throws. StateChanged and PaletteActivated keep hand-written delegate chains raised
 * through raise_ methods. Two private helpers translate docking sides to and from the main frame's
 * dock-area flags bit by bit.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Logging;

namespace Teigha.Windows
{
  public sealed class PaletteSetStateEventArgs : EventArgs
  {
    private StateEventIndex m_state;

    public PaletteSetStateEventArgs(StateEventIndex state)
    {
      this.m_state = state;
    }

    public StateEventIndex NewState
    {
      get
      {
        return this.m_state;
      }
    }
  }

  public sealed class PaletteActivatedEventArgs : EventArgs
  {
    private Palette m_pPaletteActivated;
    private Palette m_pPaletteDeactivated;

    public PaletteActivatedEventArgs(Palette activated, Palette deactivated)
    {
      // When API logging is on, both palettes are boxed into an argument array and handed to an
      // APILogger before the fields are set.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[2];
        args[0] = activated;
        args[1] = deactivated;
        new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\Windows\\PaletteSet.h", 94, "Teigha::Windows::PaletteActivatedEventArgs::PaletteActivatedEventArgs", new LogData(args));
      }
      this.m_pPaletteActivated = activated;
      this.m_pPaletteDeactivated = deactivated;
    }
  }

  public partial class PaletteSet : Window, ICollection, IEnumerable
  {
    public PaletteSetStateEventHandler m_pStateChanged;
    public PaletteActivatedEventHandler m_pPaletteActivated;
    internal PaletteSetStyles m_Style;
    internal ArrayList m_List;
    internal unsafe CFxPaletteSet* m_PS;
    internal unsafe CFxPaletteSetNofityReactor* m_pReactor;

    public unsafe PaletteSet(string name, string cmd, ValueType toolID)
      : base(CreateInternalPalette(name), false)
    {
      // The flag becomes true only after the list exists. If the allocation throws, the finally
      // block sees false, disposes the base window the base constructor already built, and the
      // exception then propagates.
      bool flag = false;
      try
      {
        this.m_List = new ArrayList();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public unsafe PaletteSet(string name, ValueType toolID)
      : base(CreateInternalPalette(name), false)
    {
      bool flag = false;
      try
      {
        this.m_List = new ArrayList();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public unsafe PaletteSet(string name)
      : base(CreateInternalPalette(name), false)
    {
      bool flag = false;
      try
      {
        this.m_List = new ArrayList();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public PaletteSetStyles Style
    {
      get
      {
        return this.m_Style;
      }
      set
      {
        this.m_Style = value;
      }
    }

    /// <summary>
    /// The index goes straight to the ArrayList, so any index outside 0..Count-1 throws
    /// ArgumentOutOfRangeException, and the cast expects every stored element to be a Palette.
    /// </summary>
    public Palette this[int index]
    {
      get
      {
        Palette palette = (Palette) this.m_List[index];
        GC.KeepAlive(this);
        return palette;
      }
    }

    public virtual int Count
    {
      get
      {
        int count = this.m_List.Count;
        GC.KeepAlive(this);
        return count;
      }
    }

    /// <summary>
    /// Access is reported as unsynchronized and SyncRoot returns null, so locking on SyncRoot
    /// throws ArgumentNullException.
    /// </summary>
    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Copies the palettes into arr starting at index. ArrayList.CopyTo rejects a null array, a
    /// negative index, or a target with too little room.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      this.m_List.CopyTo(arr, index);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The enumerator comes from the ArrayList, so changing the list during enumeration makes its
    /// next MoveNext throw.
    /// </summary>
    public virtual IEnumerator GetEnumerator()
    {
      IEnumerator enumerator = this.m_List.GetEnumerator();
      GC.KeepAlive(this);
      return enumerator;
    }

    public event PaletteSetStateEventHandler StateChanged
    {
      add
      {
        this.m_pStateChanged = (PaletteSetStateEventHandler) Delegate.Combine(this.m_pStateChanged, value);
        GC.KeepAlive(this);
      }
      remove
      {
        this.m_pStateChanged = (PaletteSetStateEventHandler) Delegate.Remove(this.m_pStateChanged, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_StateChanged(object sender, PaletteSetStateEventArgs e)
    {
      // Uses the same local-copy null check as raise_PaletteActivated; the sender is forwarded
      // exactly as given.
      PaletteSetStateEventHandler stateChanged = this.m_pStateChanged;
      if (stateChanged != null)
        stateChanged(sender, e);
      GC.KeepAlive(this);
    }

    public event PaletteActivatedEventHandler PaletteActivated
    {
      add
      {
        this.m_pPaletteActivated = (PaletteActivatedEventHandler) Delegate.Combine(this.m_pPaletteActivated, value);
        GC.KeepAlive(this);
      }
      remove
      {
        this.m_pPaletteActivated = (PaletteActivatedEventHandler) Delegate.Remove(this.m_pPaletteActivated, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_PaletteActivated(object sender, PaletteActivatedEventArgs e)
    {
      PaletteActivatedEventHandler paletteActivated = this.m_pPaletteActivated;
      if (paletteActivated != null)
        paletteActivated(sender, e);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Each DockSides bit is tested separately and ORed into the area, so combinations carry over.
    /// For example, Top|Left yields TopDockWidgetArea|LeftDockWidgetArea, and None yields
    /// NoDockWidgetArea.
    /// </summary>
    private CFxMainFrame._DockWidgetArea ToDockArea(DockSides side)
    {
      CFxMainFrame._DockWidgetArea area = CFxMainFrame._DockWidgetArea.NoDockWidgetArea;
      if ((side & DockSides.Top) != DockSides.None)
        area |= CFxMainFrame._DockWidgetArea.TopDockWidgetArea;
      if ((side & DockSides.Bottom) != DockSides.None)
        area |= CFxMainFrame._DockWidgetArea.BottomDockWidgetArea;
      if ((side & DockSides.Left) != DockSides.None)
        area |= CFxMainFrame._DockWidgetArea.LeftDockWidgetArea;
      if ((side & DockSides.Right) != DockSides.None)
        area |= CFxMainFrame._DockWidgetArea.RightDockWidgetArea;
      return area;
    }

    private DockSides ToDockSide(CFxMainFrame._DockWidgetArea area)
    {
      if (area == CFxMainFrame._DockWidgetArea.NoDockWidgetArea)
        return DockSides.None;
      DockSides side = DockSides.None;
      if ((area & CFxMainFrame._DockWidgetArea.TopDockWidgetArea) != CFxMainFrame._DockWidgetArea.NoDockWidgetArea)
        side |= DockSides.Top;
      if ((area & CFxMainFrame._DockWidgetArea.BottomDockWidgetArea) != CFxMainFrame._DockWidgetArea.NoDockWidgetArea)
        side |= DockSides.Bottom;
      if ((area & CFxMainFrame._DockWidgetArea.LeftDockWidgetArea) != CFxMainFrame._DockWidgetArea.NoDockWidgetArea)
        side |= DockSides.Left;
      if ((area & CFxMainFrame._DockWidgetArea.RightDockWidgetArea) != CFxMainFrame._DockWidgetArea.NoDockWidgetArea)
        side |= DockSides.Right;
      return side;
    }
  }
}
