using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Teigha.Runtime;
using Teigha.Windows.Data;

namespace Teigha.ApplicationServices.Core
{
  public unsafe partial class Application
  {
    private const string SourceFile = "FxCoreMgd\\ApplicationServices\\Application.cpp";
    private const string ClassName = "Teigha::ApplicationServices::Core::Application::";
    /// <summary>
    /// Win32 message that asks a window to close.
    /// </summary>
    private const uint WM_CLOSE = 0x0010;

    private static BeginQuitEventHandler m_pBeginQuit = null;
    private static System.EventHandler m_pEnterModal = null;
    private static System.EventHandler m_pIdle = null;
    private static System.EventHandler m_pLeaveModal = null;
    private static System.EventHandler m_pQuitAborted = null;
    private static System.EventHandler m_pQuitWillStart = null;
    private static BeginDoubleClickEventHandler m_pBeginDoubleClick = null;
    private static PreTranslateMessageEventHandler m_pPreTranslateMessage = null;
    private static SystemVariableChangedEventHandler m_pSystemVariableChanged = null;
    private static SystemVariableChangingEventHandler m_pSystemVariableChanging = null;
    internal static Dictionary<RXClass, ArrayList> m_classMenuExts = null;
    internal static OdUnmgdApplicationReactor* m_EditorReactor = null;
    internal static DocumentCollection m_DocCollection = null;
    internal static DocumentWindowCollection m_DocWindowColl = null;
    internal static DataBindings m_UIBindings = null;
    /// <summary>
    /// Dialogs are kept in the order they were opened; the last entry is treated as the active one.
    /// </summary>
    internal static List<System.Windows.Forms.Form> m_modalWindows = null;

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool enable);

    /// <summary>
    /// The logger object is built only when logging is enabled, so calls are cheap when logging is
    /// off. The line argument is a fixed number given by each caller; it is not computed.
    /// </summary>
    private static void LogApiCall(Logging.APILogger.APIType apiType, int line, string member, params object[] args)
    {
      if (Logging.APILogger.IsEnabled(false, false))
      {
        new Logging.APILogger(apiType, Logging.APILogger.LogType.eArguments, SourceFile, line, ClassName + member, new Logging.LogData(args));
      }
    }

    internal static void InitClass()
    { 
      LogApiCall(Logging.APILogger.APIType.eInternal, 389, "InitClass");
    }

    public static void Quit()
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 195, "Quit");
      // Sends WM_CLOSE synchronously to the main frame, so the frame's close handling runs before
      // this returns. This does not end the process directly.
      SendMessage(new IntPtr(GetMainFrame()), WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
    }

    public static void ShowAlertDialog(string message)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 201, "ShowAlertDialog", message);
      // The message text is passed as both the body and the caption of the message box. The main
      // frame owns the box, so the box is modal to it.
      System.Windows.Forms.MessageBox.Show(new Win32WindowImpl(new IntPtr(GetMainFrame())), message, message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
    }

    /// <summary>
    /// persistSizeAndPosition is not forwarded; true is always passed. The owner handle comes from
    /// WindowInteropHelper, so an owner that has no handle yet gives zero, and the main frame is
    /// used instead.
    /// </summary>
    public static void ShowModelessWindow(Window owner, Window formToShow, bool persistSizeAndPosition)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 858, "ShowModelessWindow", owner, formToShow);
      ShowModelessWindow(new WindowInteropHelper(owner).Handle, formToShow, true);
    }

    public static void ShowModelessWindow(Window owner, Window formToShow)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 851, "ShowModelessWindow", owner, formToShow);
      ShowModelessWindow(new WindowInteropHelper(owner).Handle, formToShow, true);
    }

    /// <summary>
    /// Owner is zero, so the window ends up owned by the main frame.
    /// </summary>
    public static void ShowModelessWindow(Window formToShow)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 845, "ShowModelessWindow", formToShow);
      ShowModelessWindow(System.IntPtr.Zero, formToShow, true);
    }

    /// <summary>
    /// A zero owner handle means the main frame becomes the owner. Setting the owner through
    /// WindowInteropHelper before Show keeps the window above its owner and minimized with it.
    /// persistSizeAndPosition is accepted here but not read.
    /// </summary>
    public static void ShowModelessWindow(IntPtr owner, Window formToShow, bool persistSizeAndPosition)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 833, "ShowModelessWindow", owner, formToShow);
      IntPtr olayOwner = owner;
      if (olayOwner == IntPtr.Zero)
        olayOwner = new IntPtr(GetMainFrame());
      WindowInteropHelper formHelper = new WindowInteropHelper(formToShow);
      formHelper.Owner = olayOwner;
      formToShow.Show();
    }

    public static void ShowModelessWindow(IntPtr owner, Window formToShow)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, 827, "ShowModelessWindow", owner, formToShow);
      ShowModelessWindow(owner, formToShow, true);
    }

    internal static void HideModalWindows()
    {
      // Hides in reverse order, from the newest dialog to the oldest. Throws if m_modalWindows has
      // not been assigned, unlike FixModalDlgParent, which checks for null.
      for (int i = m_modalWindows.Count - 1; i >= 0; i--)
      {
        m_modalWindows[i].Hide();
      }
    }

    /// <summary>
    /// Shows the dialogs oldest first so the newest ends up on top, then disables the main frame
    /// again and focuses the last dialog. Throws if m_modalWindows is null.
    /// </summary>
    internal static void ShowModalWindows()
    {
      int nWindows = m_modalWindows.Count;
      for (int i = 0; i < nWindows; i++)
      {
        m_modalWindows[i].Show();
      }
      FixModalDlgParent();
    }

    /// <summary>
    /// Custom accessors store handlers in a static field and log each subscription and
    /// unsubscription. Removing a handler that was never added has no effect.
    /// </summary>
    public static event BeginQuitEventHandler BeginQuit
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 445, "BeginQuit::add", value);
        m_pBeginQuit += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 445, "BeginQuit::remove", value);
        m_pBeginQuit -= value;
      }
    }

    /// <summary>
    /// Each raise_ method logs and invokes only when at least one handler is attached. Handlers run
    /// synchronously on the caller's thread, and an exception from one handler stops the rest.
    /// </summary>
    internal static void raise_BeginQuit(object sender, BeginQuitEventArgs e)
    {
      if (m_pBeginQuit != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 445, "BeginQuit::raise", sender, e);
        m_pBeginQuit(sender, e);
      }
    }
    public static event System.EventHandler EnterModal
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 446, "EnterModal::add", value);
        m_pEnterModal += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 446, "EnterModal::remove", value);
        m_pEnterModal -= value;
      }
    }

    internal static void raise_EnterModal(object sender, System.EventArgs e)
    {
      if (m_pEnterModal != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 446, "EnterModal::raise", sender, e);
        m_pEnterModal(sender, e);
      }
    }
    public static event System.EventHandler Idle
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 447, "Idle::add", value);
        m_pIdle += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 447, "Idle::remove", value);
        m_pIdle -= value;
      }
    }

    internal static void raise_Idle(object sender, System.EventArgs e)
    {
      if (m_pIdle != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 447, "Idle::raise", sender, e);
        m_pIdle(sender, e);
      }
    }
    public static event System.EventHandler LeaveModal
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 448, "LeaveModal::add", value);
        m_pLeaveModal += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 448, "LeaveModal::remove", value);
        m_pLeaveModal -= value;
      }
    }

    internal static void raise_LeaveModal(object sender, System.EventArgs e)
    {
      if (m_pLeaveModal != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 448, "LeaveModal::raise", sender, e);
        m_pLeaveModal(sender, e);
      }
    }
    public static event System.EventHandler QuitAborted
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 449, "QuitAborted::add", value);
        m_pQuitAborted += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 449, "QuitAborted::remove", value);
        m_pQuitAborted -= value;
      }
    }

    internal static void raise_QuitAborted(object sender, System.EventArgs e)
    {
      if (m_pQuitAborted != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 449, "QuitAborted::raise", sender, e);
        m_pQuitAborted(sender, e);
      }
    }
    public static event System.EventHandler QuitWillStart
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 450, "QuitWillStart::add", value);
        m_pQuitWillStart += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 450, "QuitWillStart::remove", value);
        m_pQuitWillStart -= value;
      }
    }

    internal static void raise_QuitWillStart(object sender, System.EventArgs e)
    {
      if (m_pQuitWillStart != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 450, "QuitWillStart::raise", sender, e);
        m_pQuitWillStart(sender, e);
      }
    }

    /// <summary>
    /// Nothing is logged for this event, and no public add or remove accessor is shown here, so
    /// m_pPreTranslateMessage stays null unless it is set elsewhere in the class.
    /// </summary>
    internal static void raise_PreTranslateMessage(object sender, PreTranslateMessageEventArgs e)
    {
      if (m_pPreTranslateMessage != null) m_pPreTranslateMessage(sender, e);
    }

    public static event SystemVariableChangedEventHandler SystemVariableChanged
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 452, "SystemVariableChanged::add", value);
        m_pSystemVariableChanged += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 452, "SystemVariableChanged::remove", value);
        m_pSystemVariableChanged -= value;
      }
    }

    internal static void raise_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
    {
      if (m_pSystemVariableChanged != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 452, "SystemVariableChanged::raise", sender, e);
        m_pSystemVariableChanged(sender, e);
      }
    }
    public static event SystemVariableChangingEventHandler SystemVariableChanging
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 453, "SystemVariableChanging::add", value);
        m_pSystemVariableChanging += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 453, "SystemVariableChanging::remove", value);
        m_pSystemVariableChanging -= value;
      }
    }

    internal static void raise_SystemVariableChanging(object sender, SystemVariableChangingEventArgs e)
    {
      if (m_pSystemVariableChanging != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 453, "SystemVariableChanging::raise", sender, e);
        m_pSystemVariableChanging(sender, e);
      }
    }

    public static event BeginDoubleClickEventHandler BeginDoubleClick
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 454, "BeginDoubleClick::add", value);
        m_pBeginDoubleClick += value;
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, 454, "BeginDoubleClick::remove", value);
        m_pBeginDoubleClick -= value;
      }
    }

    internal static void raise_BeginDoubleClick(object sender, BeginDoubleClickEventArgs e)
    {
      if (m_pBeginDoubleClick != null)
      {
        LogApiCall(Logging.APILogger.APIType.eInternal, 454, "BeginDoubleClick::raise", sender, e);
        m_pBeginDoubleClick(sender, e);
      }
    }

    /// <summary>
    /// Re-applies modal state after the dialogs are shown: the main frame is disabled so input goes
    /// only to the dialogs. Does nothing when the list is null or empty, or when the main frame
    /// handle is zero.
    /// </summary>
    internal static void FixModalDlgParent()
    {
      if (m_modalWindows != null && m_modalWindows.Count > 0)
      {
        IntPtr hw = new IntPtr(GetMainFrame());
        if (hw != IntPtr.Zero)
        {
          EnableWindow(hw, false);

          // Only the topmost (last added) dialog gets focus. Earlier dialogs stay visible but
          // unfocused, so the list order must match the stacking order.
          int index = m_modalWindows.Count - 1; // set focus only into last window
          System.Windows.Forms.Form wind = m_modalWindows[index];
          wind.Focus();
        }
      }
    }
  }
}
