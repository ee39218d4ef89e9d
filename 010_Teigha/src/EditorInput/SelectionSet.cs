using System;
using System.Collections;
using IEnumerator = System.Collections.IEnumerator;
using System.Runtime.InteropServices;
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class is used by the SelectionSet class.
  ///</summary>
  internal partial class SelectedObjectEnumerator : IEnumerator, System.IDisposable
  {
    /// <summary>
    /// The enumerator reads this set; it does not copy it.
    /// </summary>
    SelectionSetDelayMarshalled m_pSSet;
    /// <summary>
    /// -1 means positioned before the first element, so the first MoveNext reaches index 0.
    /// </summary>
    int m_iCurIndex;
    ///<overloads>
    ///<summary>
    ///Constructs a SelectedObjectEnumerator object.
    ///</summary>
    ///</overloads>
    ///<signature lang="cs">
    ///public SelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet);
    ///</signature>
    ///<param name="pSSet">Specifies the SelectionSet, from the user-input methods Editor.SelectImplied, Editor.SelectLast and Editor.SelectAll.</param>
    public SelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet)
    {
      // Logs the set argument only when Module1.IsApiLoggingEnabled enables logging.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { pSSet };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\SelectionSet.cpp", 416,
          "Teigha::EditorInput::SelectedObjectEnumerator::SelectedObjectEnumerator", new Logging.LogData(args));
      }
      m_pSSet = pSSet;
      m_iCurIndex = -1;
    }

    ///<summary>
    ///Sets the enumerator to its initial position, which is before the first element in the SelectionSet.
    ///</summary>
    public virtual void Reset()
    {
      // Going back to -1 lets the next MoveNext start again from the first element.
      m_iCurIndex = -1;
    }

    /// <summary>
    /// Lets corrupted-state exceptions from native cleanup be caught here instead of ending the
    /// process.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // True means an explicit Dispose call, so managed cleanup runs; false means the finalizer
      // path, which frees only native state.
      if (disposing)
      {
        DestroyManaged();
      }
      else
      {
        FinalizeNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      // Finalization is skipped because cleanup has already run.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class is used by the SelectionSet class.
  ///</summary>
  internal partial class NestedSelectedObjectEnumerator : IEnumerator, System.IDisposable
  {
    SelectionSetDelayMarshalled m_pSSet;
    int m_iCurIndex;
    /// <summary>
    /// The count is read once at construction, so later changes to the set are not seen.
    /// </summary>
    int m_nCount;
    ///<overloads>
    ///<summary>
    ///Constructs a new NestedSelectedObjectEnumerator.
    ///</summary>
    ///</overloads>
    ///<signature>
    ///public NestedSelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet);
    ///</signature>
    ///<param name="pSSet">Pointer to the SelectionSetDelayMarshalled instance that represents the SelectionSet.</param>
    public NestedSelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet)
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { pSSet };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\SelectionSet.cpp", 616,
          "Teigha::EditorInput::NestedSelectedObjectEnumerator::NestedSelectedObjectEnumerator", new Logging.LogData(args));
      }
      m_pSSet = pSSet;
      m_iCurIndex = -1;
      // Touches pSSet, so a null set throws at construction.
      m_nCount = pSSet.Count;
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Back to -1, before the first nested element.
    /// </summary>
    public virtual void Reset()
    {
      m_iCurIndex = -1;
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // True means explicit disposal runs managed cleanup; false means the finalizer frees native
      // state only.
      if (disposing)
      {
        DestroyManaged();
      }
      else
      {
        FinalizeNative();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      // Prevents the finalizer from running cleanup a second time.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
