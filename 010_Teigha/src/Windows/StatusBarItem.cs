/*
 * Base for status-bar entries, derived from DisposableWrapper. Its visibility, enabled-state,
 * tooltip and icon properties report false or null and ignore assignments, and both point
 * conversions return their input unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Windows
{
  public class StatusBarItem : DisposableWrapper
  {
    protected StatusBarItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
    }

    protected StatusBarItem()
    {
    }

    public bool Visible
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
      }
    }

    public bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
      }
    }

    public string ToolTipText
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    public System.Drawing.Icon Icon
    {
      get
      {
        return (System.Drawing.Icon) null;
      }
      set
      {
      }
    }

    /// <summary>
    /// The menu passed in is disposed and p is not read, so a caller must not use the menu again
    /// after this call; a null menu is accepted and skipped.
    /// </summary>
    public void DisplayContextMenu(System.Windows.Forms.ContextMenu menu, System.Drawing.Point p)
    {
      if (menu != null)
        menu.Dispose();
      GC.KeepAlive(this);
    }

    public System.Drawing.Point PointToClient(System.Drawing.Point p)
    {
      return p;
    }

    public System.Drawing.Point PointToScreen(System.Drawing.Point p)
    {
      return p;
    }

    protected override void DeleteUnmanagedObject()
    {
    }
  }
}
