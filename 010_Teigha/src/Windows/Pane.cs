/*
 * A status-bar item whose constructors and width and text properties hold no state: the getters
 * return 0 or null and the setters discard their value.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Windows
{
  public sealed class Pane : StatusBarItem
  {
    protected Pane(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
    }

    public Pane()
    {
    }

    public int MaximumWidth
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public int MinimumWidth
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public string Text
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
  }
}
