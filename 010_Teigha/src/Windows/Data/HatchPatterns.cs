/*
 * Holds hatch-pattern name collections by category, a collection of HatchRibbonItem entries, a
 * native pattern-manager pointer and a static instance field, and exposes PropertyChanged through
 * a hand-written delegate chain. The event accessors, raise_PropertyChanged and the
 * IsUnknownPatternSelected setter each check first whether API logging is enabled. When it is,
 * they box their arguments into an object array and hand it to a new APILogger before doing their
 * work. Dispose() runs Dispose(true) and then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using Teigha.Runtime;
using Logging;

namespace Teigha.Windows.Data
{
  public class HatchPatterns : INotifyPropertyChanged, IDisposable
  {
    private unsafe OdHatchPatternManager* m_pPatternManager;
    private ObservableCollection<string> m_pPreDefinedPatterns;
    private ObservableCollection<string> m_pPreDefinedOthersPatterns;
    private ObservableCollection<string> m_pPreDefinedISOPatterns;
    private ObservableCollection<string> m_pPreDefinedANSIPatterns;
    private ObservableCollection<string> m_pCustomPatterns;
    private ObservableCollection<string> m_pUserDefinedPatterns;
    private ObservableCollection<string> m_pGradientPatterns;
    private ObservableCollection<HatchRibbonItem> m_pAllPatterns;
    private ObservableCollection<string> m_pUnknownPatterns;
    private static HatchPatterns m_pInstance;
    /// <summary>
    /// Holds the combined PropertyChanged handlers. The field is internal, so code elsewhere in the
    /// assembly can reach it besides the accessors below; raise_PropertyChanged reads it.
    /// </summary>
    internal PropertyChangedEventHandler m_pPropertyChangedEventHandler;

    public bool IsUnknownPatternSelected
    {
      // This property is write-only: the value reaches the logger when logging is enabled, and no
      // field keeps it.
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[1];
          args[0] = value;
          new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\Windows\\Data\\HatchPatterns.cpp", 188, "Teigha::Windows::Data::HatchPatterns::IsUnknownPatternSelected::set", new LogData(args));
        }
        GC.KeepAlive(this);
      }
    }

    public virtual event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[1];
          args[0] = value;
          new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\Windows\\Data\\HatchPatterns.cpp", 223, "Teigha::Windows::Data::HatchPatterns::PropertyChanged::add", new LogData(args));
        }
        // The handler is combined whether or not logging is on; logging only adds a record before
        // this step.
        this.m_pPropertyChangedEventHandler = (PropertyChangedEventHandler) Delegate.Combine(this.m_pPropertyChangedEventHandler, value);
        GC.KeepAlive(this);
      }
      remove
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] args = new object[1];
          args[0] = value;
          new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\Windows\\Data\\HatchPatterns.cpp", 229, "Teigha::Windows::Data::HatchPatterns::PropertyChanged::remove", new LogData(args));
        }
        this.m_pPropertyChangedEventHandler = (PropertyChangedEventHandler) Delegate.Remove(this.m_pPropertyChangedEventHandler, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[2];
        args[0] = sender;
        args[1] = e;
        new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\Windows\\Data\\HatchPatterns.cpp", 235, "Teigha::Windows::Data::HatchPatterns::PropertyChanged::raise", new LogData(args));
      }
      // The chain is read once into a local, so a concurrent remove cannot null it between the
      // check and the call. Handlers receive the sender passed in, which need not be this
      // instance.
      PropertyChangedEventHandler handler = this.m_pPropertyChangedEventHandler;
      if (handler != null)
        handler(sender, e);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// This overridable hook is what Dispose() calls with true; derived classes can extend cleanup
    /// here.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    public void Dispose()
    {
      this.Dispose(true);
      // SuppressFinalize follows Dispose(true), so a finalizer, if a type defines one, does not
      // repeat the cleanup.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
