namespace Teigha.Windows
{
  using System;
  using System.Resources;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Windows;
  using System.Windows.Interop;

  using Teigha;
  using Teigha.Runtime;
  using Teigha.DatabaseServices;
  using Teigha.GraphicsInterface;

  /// <summary>
  /// A managed wrapper for class Wnd
  /// </summary>
  public partial class Window : DisposableWrapper, System.Windows.Forms.IWin32Window
  {
    /// <summary>
    /// The stored pointer is the widget itself, so it is cast directly. KeepAlive stops the wrapper
    /// from being finalized while the caller still works with the pointer.
    /// </summary>
    internal unsafe virtual QWidget* GetWnd()
    {
      QWidget* tmp = (QWidget*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return tmp;
    }

    internal Window()
    {
    }

    /// <summary>
    /// CLOSE THE WINDOW
    /// </summary>
    public unsafe void Close()
    {
      // PostMessageW queues the close message and returns at once. The window closes only when its
      // own thread processes the message.
      NativeMethods.PostMessageW(NativeMethods.WidgetToHwnd(GetWnd()), 0x10u, 0u, 0);
      GC.KeepAlive(this);
    }

    private unsafe Vector GetDeviceIndependentScale()
    {
      // With no widget the scale falls back to 1 on both axes, so the device-independent values
      // equal the pixel values.
      if (GetWnd() != null)
      {
        Vector tmp = GetDeviceIndependentScale(new System.IntPtr(NativeMethods.WidgetToHwnd(GetWnd())));
        GC.KeepAlive(this);
        return tmp;
      }
      else
      {
        Vector t = new Vector(1, 1);
        GC.KeepAlive(this);
        return t;
      }
    }

    /// <summary>
    /// CALCULATE DPI CHANGED SCALING FACTOR
    /// </summary>
    /// <param name="hWnd">THE WINDOW HANDLER</param>
    /// <returns>SCALING FACTOR</returns>
    public unsafe static Vector GetDeviceIndependentScale(System.IntPtr hWnd)
    {
      Vector scale = new Vector(1, 1);
      HWND__* hwnd = (HWND__*)hWnd.ToPointer();

      // A zero handle, or a window whose device context cannot be obtained, gives a scale of 1 on
      // both axes.
      if (hwnd != null)
      {
        HDC__* hDC = NativeMethods.GetWindowDC(hwnd);
        if (hDC != null)
        {
          // Each axis value is divided by 96, so 144 gives 1.5 and 96 gives 1.0.
          scale.X = (double)NativeMethods.GetDeviceCaps(hDC, 88) / 96;
          scale.Y = (double)NativeMethods.GetDeviceCaps(hDC, 90) / 96;
          // Released only when it was obtained, so every GetWindowDC is paired with exactly one
          // ReleaseDC.
          NativeMethods.ReleaseDC(hwnd, hDC);
        }
      }

      return scale;
    }

    /// <summary>
    /// GET THE WINDOW HANDLER
    /// </summary>
    public virtual unsafe System.IntPtr Handle
    {
      // This also serves IWin32Window, so the wrapper can be passed wherever Windows Forms expects
      // an owner window.
      get
      {
        System.IntPtr tmp = new System.IntPtr(NativeMethods.WidgetToHwnd(GetWnd()));
        GC.KeepAlive(this);
        return tmp;
      }
    }

    /// <summary>
    /// GET AND SET THE WINDOW DEVICE INDEPENDENT LOCATION
    /// </summary>
    public System.Drawing.Point DeviceIndependentLocation
    {
      get
      {
        Vector scale = GetDeviceIndependentScale();
        System.Drawing.Point tmp = new System.Drawing.Point(0, 0);

        // Pixels are divided by the scale and truncated. At scale 1.5, X = 301 gives 200, and
        // setting 200 back gives 300, so a round trip can lose a pixel.
        tmp.X = (int)(Location.X / scale.X);
        tmp.Y = (int)(Location.Y / scale.Y);
        GC.KeepAlive(this);
        return tmp;
      }
      set
      {
        Vector scale = GetDeviceIndependentScale();
        Location = new System.Drawing.Point
        ((int)(scale.X * value.X), (int)(scale.Y * value.Y));
      }
    }

    /// <summary>
    /// GET AND SET THE WINDOW DEVICE INDEPENDENT SIZE
    /// </summary>
    public System.Drawing.Size DeviceIndependentSize
    {
      get
      {
        Vector scale = GetDeviceIndependentScale();
        System.Drawing.Size tmp = new System.Drawing.Size(0, 0);

        // Same truncation as the location: 1001 pixels at scale 1.5 reads as 667.
        tmp.Width = (int)(Size.Width / scale.X);
        tmp.Height = (int)(Size.Height / scale.Y);
        GC.KeepAlive(this);
        return tmp;
      }
      set
      {
        Vector scale = GetDeviceIndependentScale();
        Size = new System.Drawing.Size
        ((int)(scale.X * value.Width), (int)(scale.Y * value.Height));
      }
    }

    /// <summary>
    /// THE ICON OF THE DIALOG
    /// </summary>
    public System.Drawing.Icon Icon
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <summary>
    /// THE LOCATION OF THE WIDOW ON SCREEN (IN PIXLES)
    /// </summary>
    public System.Drawing.Point Location
    {
      get => default;
      set
      {
      }
    }

    /// <summary>
    /// THE SIZE OF THE WINDOW (IN PIXELS)
    /// </summary>
    public System.Drawing.Size Size
    {
      get => default;
      set
      {
      }
    }

    /// <summary>
    /// THE VISIBILITY OF THE WINDOW: TRUE IF THE WINDOW IS CURRENTLY VISIBLE ON
    /// THE SCREEN; FALSE OTHERWISE
    /// </summary>
    public unsafe bool Visible
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool tmp = NativeMethods.IsVisible(GetWnd());
        GC.KeepAlive(this);
        return tmp;
      }
    }

    /// <summary>
    /// THE STATE OF THE WINDOW (VISIBILITY, MINIMIZED, MAXIMIZED, ETC.)
    /// </summary>
    public unsafe System.Windows.Forms.FormWindowState WindowState
    {
      get
      {
        QWidget* whd = GetWnd();
        // Minimized is checked before maximized, so a window reporting both reads as minimized.
        // Anything else reads as Normal.
        if (NativeMethods.IsMinimized(whd)) { GC.KeepAlive(this); return System.Windows.Forms.FormWindowState.Minimized; }
        else if (NativeMethods.IsMaximized(whd)) { GC.KeepAlive(this); return System.Windows.Forms.FormWindowState.Maximized; }
        else { return System.Windows.Forms.FormWindowState.Normal; }
      }
      set
      {
        QWidget* whd = GetWnd();
        switch (value)
        {
          case System.Windows.Forms.FormWindowState.Minimized:
            NativeMethods.ShowMinimized(whd);
            break;
          case System.Windows.Forms.FormWindowState.Maximized:
            NativeMethods.ShowMaximized(whd);
            break;
          // Every other value, including values outside the enum, shows the window normally.
          default:
            NativeMethods.ShowNormal(whd);
            break;
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Close the object
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      // Disposing the wrapper posts a close message rather than destroying the window at once.
      this.Close();
    }
  }

  /// <summary>
  /// Wraps a window without a finalizer, so garbage collection of the wrapper never runs the
  /// finalization path. Only an explicit Dispose does.
  /// </summary>
  internal class NonFinalizableWindow : Window
  {
    protected unsafe NonFinalizableWindow(HWND__* hWnd)
      : base(hWnd, true)
    {
      // On exception, call Dispose(disposing: true)
      bool isFinalizeOnly = false;
      try
      {
        // If this throws, the flag stays false and the finally block disposes the object before
        // the exception propagates.
        System.GC.SuppressFinalize(this);
        isFinalizeOnly = true;
      }
      finally
      {
        if (!isFinalizeOnly)
          Dispose(true);
      }
    }
    public unsafe NonFinalizableWindow(QWidget* pWnd)
      : base(pWnd, true)
    {
      // On exception, call Dispose(disposing: true)
      bool isFinalizeOnly = false;
      try
      {
        System.GC.SuppressFinalize(this);
        isFinalizeOnly = true;
      }
      finally
      {
        if (!isFinalizeOnly)
          Dispose(true);
      }
    }
  }

  /// <summary>
  /// Here the stored pointer is a window handle, not a widget.
  /// </summary>
  internal class WindowOnHandle : NonFinalizableWindow
  {
    public unsafe WindowOnHandle(HWND__* hWnd)
      : base(hWnd) { }
    internal sealed override unsafe QWidget* GetWnd()
    {
      // The handle is mapped to its widget instead of being cast, which the base GetWnd would do.
      QWidget* tmp = NativeMethods.HwndToWidget(UnmanagedObject.ToPointer());
      GC.KeepAlive(this);
      return tmp;
    }
  }

  /// <summary>
  /// AbstractDropTarget.
  /// </summary>
  public abstract class DropTarget
  {
    /// <summary>
    /// OnDrop event.
    /// </summary>
    /// <param name="e">
    /// Event data.
    /// </param>
    public abstract void OnDrop(System.Windows.Forms.DragEventArgs e);

    /// <summary>
    /// OnDragEnter event.
    /// </summary>
    /// <param name="e">
    /// Event data.
    /// </param>
    public virtual void OnDragEnter(System.Windows.Forms.DragEventArgs e)
    {
    }

    /// <summary>
    /// OnDragLeave event.
    /// </summary>
    public virtual void OnDragLeave()
    {
    }

    /// <summary>
    /// OnDragOver event.
    /// </summary>
    /// <param name="e">
    /// Event data.
    /// </param>
    public virtual void OnDragOver(System.Windows.Forms.DragEventArgs e)
    {
    }
  }
}
