using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.EditorInput
{
  public enum PickPointKind
  {
  }

  public enum SamplerStatus
  {
    OK = 0,
  }

  public enum JigAcquireMode
  {
  }

  public enum CursorType
  {
  }

  [Flags]
  public enum UserInputControls
  {
  }

  public enum DragCursor
  {
  }

  public enum InputPointContext
  {
  }

  public delegate SamplerStatus DragCallback(Teigha.Geometry.Point3d current, ref Teigha.Geometry.Matrix3d transformation);

  // Each editor event turns on the native reactor's notification for its flag while it has handlers.
  internal sealed partial class EditorEventImpl
  {
    readonly Dictionary<long, int> m_refCounts = new Dictionary<long, int>();

    // The flags whose events have handlers.
    internal long m_eventMask;

    internal unsafe void ReactorAddRef(long flag)
    {
      m_refCounts.TryGetValue(flag, out int count);
      m_refCounts[flag] = count + 1;
      if (count == 0)
      {
        m_eventMask |= flag;
        if (m_UnmdgReactor != null)
          FxCore.CFxUnmdgEditorEventReactor_setEventMask(m_UnmdgReactor, m_eventMask);
      }
    }

    internal unsafe void ReactorRelease(long flag)
    {
      if (!m_refCounts.TryGetValue(flag, out int count) || count == 0)
        return;
      m_refCounts[flag] = count - 1;
      if (count == 1)
      {
        m_eventMask &= ~flag;
        if (m_UnmdgReactor != null)
          FxCore.CFxUnmdgEditorEventReactor_setEventMask(m_UnmdgReactor, m_eventMask);
      }
    }
  }

  public sealed unsafe partial class EditorUserInteraction
  {
    private void DestroyInteraction()
    {
      if (m_pUserIOInteraction != null)
        FxCore.CFxUserIOInteraction_release(m_pUserIOInteraction);
      m_pUserIOInteraction = null;
    }
  }

  internal partial class SelectedObjectEnumerator
  {
    public bool MoveNext() => ++m_iCurIndex < m_pSSet.Count;

    public object Current => m_pSSet[m_iCurIndex];

    private void DestroyManaged() => m_pSSet = null;

    private void FinalizeNative() => m_pSSet = null;
  }

  internal partial class NestedSelectedObjectEnumerator
  {
    public bool MoveNext() => ++m_iCurIndex < m_nCount;

    public object Current => m_pSSet[m_iCurIndex];

    private void DestroyManaged() => m_pSSet = null;

    private void FinalizeNative() => m_pSSet = null;
  }
}
