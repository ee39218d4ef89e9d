using System;
using System.Runtime.InteropServices;

using Teigha.Core;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput
{
  /// <summary>
  /// EventArgs defined by the PromptPointResultEvent class.
  /// </summary>
  public class PromptPointResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptPointResultEventArgs constructor (internal).
    /// </summary>

    internal PromptPointResultEventArgs(
      PromptPointResult result
    )
    {
      m_result = result;
    }

    private PromptPointResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptDoubleResultEvent class.
  /// </summary>
  public class PromptDoubleResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptDoubleResultEventArgs constructor (internal).
    /// </summary>

    internal PromptDoubleResultEventArgs(
      PromptDoubleResult result
    )
    {
      m_result = result;
    }

    private PromptDoubleResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptStringOptionsEvent class.
  /// </summary>

  public class PromptStringOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptStringOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptStringOptionsEventArgs(
      PromptStringOptions options
    )
    {
      m_options = options;
    }

    private PromptStringOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptStringResultEvent class.
  /// </summary>
  public class PromptStringResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptStringResultEventArgs constructor (internal).
    /// </summary>

    internal PromptStringResultEventArgs(
      PromptResult result
    )
    {
      m_result = result;
    }

    private PromptResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptIntegerResultEvent class.
  /// </summary>
  public class PromptIntegerResultEventArgs : EventArgs
  {
    internal PromptIntegerResultEventArgs(
      PromptIntegerResult result
    )
    {
      m_result = result;
    }

    private PromptIntegerResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptEntityResultEvent class.
  /// </summary>
  public class PromptEntityResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptEntityResultEventArgs constructor (internal).
    /// </summary>

    internal PromptEntityResultEventArgs(
      PromptEntityResult result
    )
    {
      m_result = result;
    }

    private PromptEntityResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptDoubleOptionsEvent class.
  /// </summary>

  public class PromptDoubleOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptDoubleOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptDoubleOptionsEventArgs(
      PromptDoubleOptions options
    )
    {
      m_options = options;
    }

    private PromptDoubleOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptIntegerOptionsEvent class.
  /// </summary>

  public class PromptIntegerOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptIntegerOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptIntegerOptionsEventArgs(
      PromptIntegerOptions options
    )
    {
      m_options = options;
    }

    private PromptIntegerOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptEntityOptionsEvent class.
  /// </summary>

  public class PromptEntityOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptEntityOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptEntityOptionsEventArgs(
      PromptEntityOptions options
    )
    {
      m_options = options;
    }

    private PromptEntityOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptKeywordOptionsEvent class.
  /// </summary>

  public class PromptKeywordOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptKeywordOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptKeywordOptionsEventArgs(
      PromptKeywordOptions options
    )
    {
      m_options = options;
    }

    private PromptKeywordOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptNestedEntityOptionsEvent class.
  /// </summary>

  public class PromptNestedEntityOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptNestedEntityOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptNestedEntityOptionsEventArgs(
      PromptNestedEntityOptions options
    )
    {
      m_options = options;
    }

    private PromptNestedEntityOptions m_options;
  }

  /// <summary>
  /// EventArgs defined by the PromptNestedEntityResultEvent class.
  /// </summary>
  public class PromptNestedEntityResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptNestedEntityResultEventArgs constructor (internal).
    /// </summary>

    internal PromptNestedEntityResultEventArgs(
      PromptNestedEntityResult result
    )
    {
      m_result = result;
    }

    private PromptNestedEntityResult m_result;
  }

  /// <summary>
  /// EventArgs defined by the PromptSelectionOptionsEvent class.
  /// </summary>

  public class PromptSelectionOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// PromptSelectionOptionsEventArgs constructor (internal).
    /// </summary>

    internal PromptSelectionOptionsEventArgs(
      PromptSelectionOptions options
    )
    {
      m_options = options;
    }

    /// <summary>
    /// The filter is stored separately from the options, so the one set here is kept as its own
    /// value rather than being written into m_options.
    /// </summary>
    internal void SetFilter(
      SelectionFilter filter
    )
    {
      m_filter = filter;
    }

    private PromptSelectionOptions m_options;
    private SelectionFilter m_filter;
  }

  /// <summary>
  /// EventArgs defined by the PromptSelectionResultEvent class.
  /// </summary>
  public class PromptSelectionResultEventArgs : EventArgs
  {
    /// <summary>
    /// PromptSelectionResultEventArgs constructor (internal).
    /// </summary>

    internal PromptSelectionResultEventArgs(
      PromptSelectionResult result
    )
    {
      m_result = result;
    }

    private PromptSelectionResult m_result;
  }


  public sealed class SelectionTextInputEventArgs : EventArgs
  {
    internal unsafe SelectionTextInputEventArgs(char* input)
    {
      // Copies the characters up to the first NUL terminator into a managed string, so input must
      // point to a NUL-terminated buffer that stays valid for the duration of this call; nothing
      // keeps a reference to the native memory afterwards.
      m_input = new string(input);
    }

    /// <summary>
    /// A handler answers the typed selection text either with object ids or with an error message,
    /// never both. Calling this after SetErrorMessage throws InvalidOperationException, and a
    /// second call replaces the earlier ids.
    /// </summary>
    public void AddObjects(ObjectId[] ids)
    {
      if (m_msg != null)
        throw new InvalidOperationException();

      m_ids = ids;
    }

    /// <summary>
    /// Mirror of AddObjects: throws InvalidOperationException once ids have been supplied, and a
    /// later call replaces the earlier message.
    /// </summary>
    public void SetErrorMessage(string errorMessage)
    {
      // Only a non-null array counts as supplied, so AddObjects(null) leaves this path open.
      if (m_ids != null)
        throw new InvalidOperationException();

      m_msg = errorMessage;

    }

    private ObjectId[] m_ids = null;
    private string m_input = null;
    private string m_msg = null;
  }

  /// <summary>
  /// EventArgs defined by the SelectionAddedEvent class.
  /// </summary>
  public sealed class SelectionAddedEventArgs : EventArgs, IDisposable
  {
    /// <summary>
    /// SelectionAddedEventArgs constructor (internal).
    /// </summary>
    internal SelectionAddedEventArgs(SelectionSet Selection, SelectionSet appended, SelectionFlags flag)
    {
      m_SelectionSet = Selection;
      m_AddedSelectionSet = appended;
      m_Flags = flag;
    }

    /// <summary>
    /// Leaves both sets null and the flags at Normal; Remove must not be called on such an instance
    /// until the sets are assigned.
    /// </summary>
    internal SelectionAddedEventArgs()
    {
      m_SelectionSet = null;
      m_AddedSelectionSet = null;
      m_Flags = SelectionFlags.Normal;
    }

    internal SelectionSet m_SelectionSet;
    internal SelectionSet m_AddedSelectionSet;
    internal SelectionFlags m_Flags;

    internal System.Collections.Generic.List<short> m_RemovedIndexes;

    public void Add(SelectedObject value)
    {
    }

    public void AddSubEntity(SelectedSubObject value)
    {
    }

    /// <summary>
    /// Removal is recorded as an index into the appended set rather than applied at once, so
    /// indexes stay relative to the set as it was passed to the handler.
    /// </summary>
    public void Remove(int index)
    {
      // The list is created on the first call even when the index is then rejected, so a non-null
      // list does not imply any entry was recorded.
      if (m_RemovedIndexes == null)
        m_RemovedIndexes = new System.Collections.Generic.List<short>();
      // Out-of-range indexes are ignored without an exception. m_AddedSelectionSet is dereferenced
      // here, so calling this on an instance built by the parameterless constructor throws
      // NullReferenceException. The same index added twice is stored twice.
      if (index >= 0 && index < m_AddedSelectionSet.Count)
        m_RemovedIndexes.Add((short)index);
    }

    public void RemoveSubEntity(int entityIndex, int subEntityIndex)
    {
    }

    public void Highlight(
      int subSelectionIndex,
      FullSubentityPath path)
    {
    }

    #region IDisposable Members

    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // managed
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // No finalizer is declared, so SuppressFinalize has no effect here, but it keeps the usual
      // dispose pattern in place if one is added.
      GC.SuppressFinalize(this);
    }

    #endregion
  }

  /// <summary>
  /// EventArgs defined by the SelectionRemovedEvent class.
  /// </summary>
  public sealed class SelectionRemovedEventArgs : EventArgs, IDisposable
  {
    /// <summary>
    /// SelectionRemovedEventArgs constructor (internal).
    /// </summary>

    internal SelectionRemovedEventArgs(SelectionSet Selection, SelectionSet removed, SelectionFlags flag)
    {
      m_SelectionSet = Selection;
      m_RemovedSelectionSet = removed;
      m_Flags = flag;
    }

    internal SelectionRemovedEventArgs()
    {
      m_SelectionSet = null;
      m_RemovedSelectionSet = null;
      m_Flags = SelectionFlags.Normal;
    }

    internal SelectionSet m_SelectionSet;
    internal SelectionSet m_RemovedSelectionSet;
    internal SelectionFlags m_Flags;

    public void RemoveSubEntity(int entityIndex, int subEntityIndex)
    {
    }

    #region IDisposable Members

    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // managed
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion
  }

  /// <summary>
  /// EventArgs defined by the PromptForSelectionEndingEvent class.
  /// </summary>
  public class PromptForSelectionEndingEventArgs : EventArgs
  {
  }

  /// <summary>
  /// EventArgs defined by the PromptForEntityEndingEvent class.
  /// </summary>
  public sealed class PromptForEntityEndingEventArgs : EventArgs, IDisposable
  {
    /// <summary>
    /// PromptForEntityEndingEventArgs constructor (internal).
    /// </summary>

    internal PromptForEntityEndingEventArgs(PromptEntityResult result)
    {
      m_result = result;
    }

    /// <summary>
    /// Only sets a flag here; it is exposed as internal state for the caller to act on after the
    /// handlers return, alongside m_newValue.
    /// </summary>
    public void RemoveSelectedObject()
    {
      m_bRemoveSelected = true;
    }

    /// <summary>
    /// Passing null stores null, which leaves m_newValue indistinguishable from no replacement.
    /// </summary>
    public void ReplaceSelectedObject(SelectedObject newValue)
    {
      m_newValue = newValue;
    }

    private PromptEntityResult m_result;
    internal SelectedObject m_newValue;
    internal bool m_bRemoveSelected;

    #region IDisposable Members

    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // managed
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion
  }

  /// <summary>
  /// EventArgs defined by the RolloverEvent class.
  /// </summary>
  public class RolloverEventArgs : EventArgs
  {
  }

  public class DraggingEventArgs : EventArgs
  {
    public DraggingEventArgs(string prompt)
    {
      m_prompt = prompt;
    }

    /// <summary>
    /// Reads prompt as a NUL-terminated native buffer that must be valid for this call; the public
    /// constructor takes a managed string instead.
    /// </summary>
    internal unsafe DraggingEventArgs(
      char* prompt
    )
    {
      m_prompt = new string(prompt);
    }

    private string m_prompt;
  }

  public class DraggingEndedEventArgs : EventArgs
  {
    internal DraggingEndedEventArgs(
      PromptStatus status,
      Point3d PickPt, Vector3d offset
    )
    {
      m_Status = status;
      m_PickPt = PickPt;
      m_Offset = offset;
    }

    public PromptStatus Status
    {
      get
      {
        return m_Status;
      }
    }

    private PromptStatus m_Status;
    private Point3d m_PickPt;
    private Vector3d m_Offset;
  }

  public sealed class PointFilterEventArgs : EventArgs, IDisposable
  {
    /// <summary>
    /// U1 marshals callNext as a one-byte bool.
    /// </summary>
    internal PointFilterEventArgs(
      InputPointContext context,
      PointFilterResult result,
      [MarshalAs(UnmanagedType.U1)] bool callNext
    )
    {
      m_context = context;
      m_result = result;
      m_callNext = callNext;
    }

    /// <summary>
    /// Write-only; it replaces the value passed to the constructor. U1 marshals the bool as one
    /// byte, matching the one-byte bool of the native side.
    /// </summary>
    public bool CallNext
    {
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_callNext = value;
      }
    }

    private InputPointContext m_context;
    private PointFilterResult m_result;
    private bool m_callNext;

    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // managed
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

namespace Teigha.EditorInput
{
  /// <summary>
  /// Jig class. Inherit from this class to implement your own
  /// custom entity jigs.
  /// </summary>
  public abstract class Jig
  {
    /// <summary>
    /// Jig constructor.
    /// </summary>
    internal Jig()
    {
    }

    // The kind of jig, EntityJig or DrawJig, whatever class derives from it.
    internal Type JigType() => this is EntityJig ? typeof(EntityJig) : typeof(DrawJig);

    /// <summary>
    /// Derived jigs must implement this; it is called with the prompts used to sample input and
    /// reports the outcome as a SamplerStatus.
    /// </summary>
    protected internal abstract SamplerStatus Sampler(JigPrompts prompts);

    /// <summary>
    /// The default returns null, which callers must treat as no dynamic dimensions; override it to
    /// supply them for the given dimScale.
    /// </summary>
    protected internal virtual DynamicDimensionDataCollection GetDynamicDimensionData(
      double dimScale
    )
    {
      return null;
    }

    protected internal virtual void OnDimensionValueChanged(
      DynamicDimensionChangedEventArgs e
    )
    {
    }
  }
}

namespace Teigha.EditorInput
{
  public sealed class PointFilterResult : IDisposable
  {
    /// <summary>
    /// Wraps a native pointer without owning it: Dispose never frees it, so the native result must
    /// outlive this wrapper and every setter call.
    /// </summary>
    internal unsafe PointFilterResult(
      CFxInputPointFilterResult* filterResult
    )
    {
      m_pImpl = filterResult;
    }

    public unsafe bool DisplayObjectSnapGlyph
    {
      [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
      set
      {
        // The setter writes straight through to the native result; nothing is cached on the
        // managed side.
        CFxInputPointFilterResult.set_DisplayObjectSnapGlyph_iso(m_pImpl, value);
        // Keeps this wrapper reachable until the native call returns, so it cannot be collected
        // while its pointer is still in use.
        GC.KeepAlive(this);
      }
    }

    public unsafe bool Retry
    {
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // Writes straight through to the native result, like DisplayObjectSnapGlyph.
        CFxInputPointFilterResult.set_Retry_iso(m_pImpl, value);
        // Same reason as in DisplayObjectSnapGlyph: this stays alive until the native setter has
        // finished.
        GC.KeepAlive(this);
      }
    }

    internal unsafe CFxInputPointFilterResult* m_pImpl;

    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      // Keeps the object reachable through the end of Dispose.
      GC.KeepAlive(this);
    }
  }
}
