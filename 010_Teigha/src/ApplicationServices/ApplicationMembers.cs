using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.ApplicationServices
{
  // The host's documents: one wrapper for each native document, kept while the document lives.
  public sealed unsafe partial class Document
  {
    internal Document(CFxDocument* pDoc) : base((IntPtr)pDoc, false)
    {
    }

    // The host owns its documents; a wrapper frees nothing.
    protected override void DeleteUnmanagedObject()
    {
    }

    internal void AddDatabaseReactor()
    {
      if (m_bDbReactorAttached)
        return;
      FxCore.CFxDocument_addDatabaseReactor(GetImpObj());
      m_bDbReactorAttached = true;
    }

    internal void CloseInternal(bool discard, string fileName)
    {
      FxCore.CFxDocument_close(GetImpObj(), discard, fileName);
      m_bCleaned = true;
    }
  }

  public sealed partial class DocumentCollection
  {
    internal static DocumentCollection Get() => m_MySelf ?? (m_MySelf = new DocumentCollection());

    public int Count => m_DocumentDictionary.Count;

    public bool IsSynchronized => false;

    public object SyncRoot => this;

    public IEnumerator GetEnumerator() => m_DocumentDictionary.Values.GetEnumerator();
  }

  // Keys documents by their native document.
  internal sealed class MyCompare : IEqualityComparer<Document>
  {
    public bool Equals(Document x, Document y) => x?.UnmanagedObject == y?.UnmanagedObject;

    public int GetHashCode(Document obj) => obj.UnmanagedObject.GetHashCode();
  }

  public sealed unsafe partial class DocumentWindowCollection
  {
    public int Count => FxCore.CFxDocumentManager_windowCount(m_DocManager);

    public bool IsSynchronized => false;

    public object SyncRoot => this;

    public IEnumerator GetEnumerator() => new DocumentWindowCollectionEnumerator { m_pDocWindowColl = this };

    internal void TileWindows(int mode) => FxCore.CFxDocumentManager_tileWindows(m_DocManager, mode);
  }

  internal unsafe partial class DocumentWindowCollectionEnumerator
  {
    public bool MoveNext() => ++m_currIndex <= m_pDocWindowColl.Count;

    public void Reset() => m_currIndex = 0;

    public object Current => new Teigha.Windows.DocumentWindow(FxCore.CFxDocumentManager_window(m_pDocWindowColl.m_DocManager, m_currIndex - 1));

    private void tli() => m_pDocWindowColl = null;

    private void tlj() => m_pDocWindowColl = null;
  }

  internal sealed class Win32WindowImpl : System.Windows.Forms.IWin32Window
  {
    public Win32WindowImpl(IntPtr handle) => Handle = handle;

    public IntPtr Handle { get; }
  }
}

namespace Teigha.ApplicationServices.Core
{
  public unsafe partial class Application
  {
    internal static HWND__* GetMainFrame() => FxCore.CFxMainFrame_hwnd();
  }
}
