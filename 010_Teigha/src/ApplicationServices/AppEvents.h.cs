/*
 * Defines sealed EventArgs types that carry data for application events: commands, double clicks,
 * documents, drawing opens, system variables, layouts, quitting and window messages. Each
 * constructor copies its arguments into private fields. When
 * NativeMethods.IsApiLoggingEnabled(false, false) returns true, it also creates an APILogger
 * holding those arguments, split into ePublic and eInternal by the constructor's visibility.
 * DocumentBeginCloseEventArgs and BeginQuitEventArgs hold a veto flag that handlers can set.
 * PreTranslateMessageEventArgs is the only type with public read/write state, through Handled and
 * Message. Most constructors are internal, so code outside this assembly receives these objects
 * but cannot create them.
 */
using Teigha;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Colors;
using System.Runtime.InteropServices;

namespace Teigha.ApplicationServices
{
#pragma warning disable 1591

  /// <summary>
  /// Holds the double-click point handed in by this assembly's internal constructor; there is no
  /// public setter, so the point is fixed at construction.
  /// </summary>
  public sealed class BeginDoubleClickEventArgs : System.EventArgs
  {
    internal BeginDoubleClickEventArgs(Point3d pt)
    {
      m_point = pt;
      // The APILogger is created only for its side effects and is not kept. Its arguments are
      // boxed into the LogData object array in parameter order.
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 24, "Teigha::ApplicationServices::BeginDoubleClickEventArgs::BeginDoubleClickEventArgs", new Logging.LogData(new object[] { pt }));
    }

    private Point3d m_point;
  };

  public sealed class CommandEventArgs : System.EventArgs
  {
    /// <summary>
    /// Overload with no command name, so m_globalcommandname stays null for instances built this
    /// way.
    /// </summary>
    internal CommandEventArgs()
    {
      // With no arguments, the logger receives an empty object array rather than null.
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 44, "Teigha::ApplicationServices::CommandEventArgs::CommandEventArgs", new Logging.LogData(new object[0]));
      // GC.KeepAlive(this) keeps the instance reachable at least until the end of the constructor,
      // following the same pattern the other wrappers use after native calls.
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Stores the command name exactly as given; a null or empty name is accepted without a check.
    /// </summary>
    internal CommandEventArgs(string globalcommandname)
    {
      m_globalcommandname = globalcommandname;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 50, "Teigha::ApplicationServices::CommandEventArgs::CommandEventArgs", new Logging.LogData(new object[] { globalcommandname }));
      System.GC.KeepAlive(this);
    }

    private string m_globalcommandname;
  };

  public sealed class DocumentBeginCloseEventArgs : System.EventArgs
  {
    /// <summary>
    /// Public constructor, so code outside the assembly can also create one. The veto flag starts
    /// false and only becomes true if a handler calls Veto.
    /// </summary>
    public DocumentBeginCloseEventArgs()
    {
      m_veto = false;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 70, "Teigha::ApplicationServices::DocumentBeginCloseEventArgs::DocumentBeginCloseEventArgs", new Logging.LogData(new object[0]));
    }

    /// <summary>
    /// One-way switch: nothing in this class clears the flag again. Calling Veto from two handlers
    /// therefore gives the same result as calling it once.
    /// </summary>
    public void Veto()
    {
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 75, "Teigha::ApplicationServices::DocumentBeginCloseEventArgs::Veto", new Logging.LogData(new object[0]));
      m_veto = true;
    }

    /// <summary>
    /// False from construction until Veto runs.
    /// </summary>
    private bool m_veto;
  };

  public sealed class UnknownCommandEventArgs : System.EventArgs
  {
    /// <summary>
    /// Only the unrecognised command's global name is kept; no Document is attached.
    /// </summary>
    internal UnknownCommandEventArgs(string globalcommandname)
    {
      m_globalcommandname = globalcommandname;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 123, "Teigha::ApplicationServices::UnknownCommandEventArgs::UnknownCommandEventArgs", new Logging.LogData(new object[] { globalcommandname }));
      System.GC.KeepAlive(this);
    }

    private string m_globalcommandname;
  };

  public sealed class LispWillStartEventArgs : System.EventArgs
  {
    /// <summary>
    /// The incoming first line is stored in m_FistLine without trimming or validation.
    /// </summary>
    internal LispWillStartEventArgs(string firstline)
    {
      m_FistLine = firstline;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 145, "Teigha::ApplicationServices::LispWillStartEventArgs::LispWillStartEventArgs", new Logging.LogData(new object[] { firstline }));
      System.GC.KeepAlive(this);
    }

    private string m_FistLine;
  };

  public sealed class DocumentActivationChangedEventArgs : System.EventArgs
  {
    /// <summary>
    /// MarshalAs(UnmanagedType.U1) makes the bool cross a native boundary as a single byte rather
    /// than the default four-byte form.
    /// </summary>
    internal DocumentActivationChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool newvalue)
    {
      m_newvalue = newvalue;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 163, "Teigha::ApplicationServices::DocumentActivationChangedEventArgs::DocumentActivationChangedEventArgs", new Logging.LogData(new object[] { newvalue }));
    }

    private bool m_newvalue;
  };

  public sealed class DocumentLockModeWillChangeEventArgs : System.EventArgs
  {
    /// <summary>
    /// Public constructor storing both the Document and the command name as given; either may be
    /// null because neither is checked.
    /// </summary>
    public DocumentLockModeWillChangeEventArgs(Document doc, string globalcommandname)
    {
      m_document = doc;
      m_globalcommandname = globalcommandname;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 254, "Teigha::ApplicationServices::DocumentLockModeWillChangeEventArgs::DocumentLockModeWillChangeEventArgs", new Logging.LogData(new object[] { doc, globalcommandname }));
      System.GC.KeepAlive(this);
    }

    private Document m_document;

    private string m_globalcommandname;
  };

  public sealed class DocumentLockModeChangeVetoedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Same parameters and storage as DocumentLockModeWillChangeEventArgs, but used for the vetoed
    /// lock-mode case.
    /// </summary>
    public DocumentLockModeChangeVetoedEventArgs(Document doc, string globalcommandname)
    {
      m_document = doc;
      m_globalcommandname = globalcommandname;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 309, "Teigha::ApplicationServices::DocumentLockModeChangeVetoedEventArgs::DocumentLockModeChangeVetoedEventArgs", new Logging.LogData(new object[] { doc, globalcommandname }));
      System.GC.KeepAlive(this);
    }

    private Document m_document;

    private string m_globalcommandname;
  };

  public sealed class DrawingOpenEventArgs : System.EventArgs
  {
    /// <summary>
    /// Pairs the opened file's name with its Database reference; both are stored without copying or
    /// validation.
    /// </summary>
    internal DrawingOpenEventArgs(string filename, Database database)
    {
      m_filename = filename;
      m_database = database;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 340, "Teigha::ApplicationServices::DrawingOpenEventArgs::DrawingOpenEventArgs", new Logging.LogData(new object[] { filename, database }));
      System.GC.KeepAlive(this);
    }

    private string m_filename;

    private Database m_database;
  };

  public sealed class DocumentDestroyedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Keeps only the file name, with no Document reference.
    /// </summary>
    internal DocumentDestroyedEventArgs(string filename)
    {
      m_filename = filename;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 367, "Teigha::ApplicationServices::DocumentDestroyedEventArgs::DocumentDestroyedEventArgs", new Logging.LogData(new object[] { filename }));
      System.GC.KeepAlive(this);
    }

    private string m_filename;
  };

  public sealed class SystemVariableChangedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Unlike most constructors here, this one logs before assigning the fields. The logger
    /// receives the raw arguments, so the order does not change what is recorded.
    /// </summary>
    internal SystemVariableChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool changed, string name)
    {
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 388, "Teigha::ApplicationServices::SystemVariableChangedEventArgs::SystemVariableChangedEventArgs", new Logging.LogData(new object[] { changed, name }));
      m_changed = changed;
      m_name = name;
    }
    private bool m_changed;

    private string m_name;
  };

  public sealed class SystemVariableChangingEventArgs : System.EventArgs
  {
    /// <summary>
    /// Also logs before storing the name; only the variable's name is kept, with no changed flag.
    /// </summary>
    internal SystemVariableChangingEventArgs(string name)
    {
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 422, "Teigha::ApplicationServices::SystemVariableChangingEventArgs::SystemVariableChangingEventArgs", new Logging.LogData(new object[] { name }));
      m_name = name;
    }

    private string m_name;
  };

  public sealed class BeginQuitEventArgs : System.EventArgs
  {
    /// <summary>
    /// Set-only property: handlers can write true or false. A later handler that sets false clears
    /// an earlier veto, because the last assignment wins.
    /// </summary>
    public bool IsVetoed
    {
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (NativeMethods.IsApiLoggingEnabled(false, false))
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 453, "Teigha::ApplicationServices::BeginQuitEventArgs::IsVetoed::set", new Logging.LogData(new object[] { value }));
        m_veto = value;
      }
    }

    /// <summary>
    /// Internal constructor that starts the quit as not vetoed.
    /// </summary>
    internal BeginQuitEventArgs()
    {
      m_veto = false;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 442, "Teigha::ApplicationServices::BeginQuitEventArgs::BeginQuitEventArgs", new Logging.LogData(new object[0]));
    }

    private bool m_veto;
  };

  public sealed class PreTranslateMessageEventArgs : System.EventArgs
  {
    /// <summary>
    /// Read/write flag; the U1 attributes make it marshal as one byte in both directions.
    /// </summary>
    public bool Handled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Handled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Handled = value;
      }
    }

    /// <summary>
    /// MSG is a struct, so the getter returns a copy. Changing a field of that copy does not affect
    /// the stored message; assign the whole value to replace it.
    /// </summary>
    public System.Windows.Interop.MSG Message
    {
      get
      {
        return m_msg;
      }
      set
      {
        m_msg = value;
      }
    }

    /// <summary>
    /// Both fields are set through the property setters, so Handled begins false and Message holds
    /// pMsg. The logger records pMsg boxed.
    /// </summary>
    internal PreTranslateMessageEventArgs(System.Windows.Interop.MSG pMsg)
    {
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 467, "Teigha::ApplicationServices::PreTranslateMessageEventArgs::PreTranslateMessageEventArgs", new Logging.LogData(new object[] { pMsg }));
      this.Handled = false;
      this.Message = pMsg;
    }

    private bool m_Handled;

    private System.Windows.Interop.MSG m_msg;
  };

  public sealed class DocumentCollectionEventArgs : System.EventArgs
  {
    /// <summary>
    /// Carries the single Document affected by a collection event.
    /// </summary>
    internal DocumentCollectionEventArgs(Document doc)
    {
      m_document = doc;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 481, "Teigha::ApplicationServices::DocumentCollectionEventArgs::DocumentCollectionEventArgs", new Logging.LogData(new object[] { doc }));
      System.GC.KeepAlive(this);
    }

    private Document m_document;
  };

  public sealed class LayoutSwitchingEventArgs : System.EventArgs
  {
    /// <summary>
    /// Takes the new layout name first and the old one second; swapping the call arguments would
    /// invert the two fields.
    /// </summary>
    internal LayoutSwitchingEventArgs(string newLayout, string oldLayout)
    {
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 506, "Teigha::ApplicationServices::LayoutSwitchingEventArgs::LayoutSwitchingEventArgs", new Logging.LogData(new object[] { newLayout, oldLayout }));
      m_pNewLayout = newLayout;
      m_pOldLayout = oldLayout;
    }

    private string m_pNewLayout;

    private string m_pOldLayout;
  };

  public sealed class LayoutSwitchedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Only the layout being switched to is kept; the previous name is not recorded here.
    /// </summary>
    internal LayoutSwitchedEventArgs(string newLayout)
    {
      m_pNewLayout = newLayout;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 535, "Teigha::ApplicationServices::LayoutSwitchedEventArgs::LayoutSwitchedEventArgs", new Logging.LogData(new object[] { newLayout }));
      System.GC.KeepAlive(this);
    }

    private string m_pNewLayout;
  };

  public sealed class ModelessOperationEventArgs : System.EventArgs
  {
    /// <summary>
    /// Stores the context string unchanged, with no null or empty check.
    /// </summary>
    internal ModelessOperationEventArgs(string context)
    {
      m_pContext = context;
      if (NativeMethods.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\AppEvents.h", 553, "Teigha::ApplicationServices::ModelessOperationEventArgs::ModelessOperationEventArgs", new Logging.LogData(new object[] { context }));
      System.GC.KeepAlive(this);
    }

    private string m_pContext;
  };

#pragma warning restore 1591

}
