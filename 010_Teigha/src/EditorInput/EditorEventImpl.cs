/*
 * Stores the managed handler lists for one Editor's events next to raw pointers to an unmanaged
 * document and reactor, and supplies the add_ and remove_ methods that change those lists. Each
 * add_ method first passes a power-of-two flag to ReactorAddRef, then appends the handler to its
 * field with Delegate.Combine. Each remove_ method passes that same flag to ReactorRelease, then
 * takes the handler out with Delegate.Remove. Both kinds end with GC.KeepAlive(this). The flag
 * values run from 2 up to 4294967296, so they are written as long literals, and an add_ and its
 * remove_ repeat the same literal, which must stay equal when either is edited.
 */
namespace Teigha.EditorInput;

using Logging;
using System;
using Teigha.Core;

#nullable disable
internal sealed partial class EditorEventImpl
{
  public Editor m_Editor;
  /// <summary>
  /// Raw pointer into unmanaged memory: the garbage collector neither tracks nor frees what it
  /// points to, so holding it here keeps nothing alive and its lifetime is managed outside this
  /// object.
  /// </summary>
  public unsafe CFxUnmdgEditorEventReactor* m_UnmdgReactor;
  /// <summary>
  /// Unmanaged document pointer, under the same rule as m_UnmdgReactor: this field keeps nothing
  /// alive and nothing here frees it.
  /// </summary>
  public unsafe CFxDocument* m_pDoc;
  /// <summary>
  /// From here down, each field is the multicast delegate for one event. It starts null, grows
  /// through Delegate.Combine in its add_ method and shrinks through Delegate.Remove in its remove_
  /// method, becoming null again once its last handler is gone. Because the fields are public,
  /// assigning to one directly changes the list without the ReactorAddRef or ReactorRelease call
  /// that the methods make.
  /// </summary>
  public DraggingEventHandler m_pDraggingEvent;
  public DraggingEndedEventHandler m_pDraggingEndedEvent;
  /// <summary>
  /// Both quiescent-state events use plain System.EventHandler, so their handlers receive an object
  /// sender and an EventArgs.
  /// </summary>
  public System.EventHandler m_pEnteringQuiescentStateEvent;
  public System.EventHandler m_pLeavingQuiescentStateEvent;
  /// <summary>
  /// PromptedForAngle, PromptedForDistance and PromptedForDouble share
  /// PromptDoubleResultEventHandler, but each keeps its own field, so a handler added to one of
  /// them is not in the lists of the others.
  /// </summary>
  public PromptDoubleResultEventHandler m_pPromptedForAngleEvent;
  /// <summary>
  /// Corner and point results share PromptPointResultEventHandler and are likewise stored in
  /// separate fields.
  /// </summary>
  public PromptPointResultEventHandler m_pPromptedForCornerEvent;
  public PromptDoubleResultEventHandler m_pPromptedForDistanceEvent;
  public PromptDoubleResultEventHandler m_pPromptedForDoubleEvent;
  public PromptEntityResultEventHandler m_pPromptedForEntityEvent;
  public PromptIntegerResultEventHandler m_pPromptedForIntegerEvent;
  /// <summary>
  /// Keyword and string results both use PromptStringResultEventHandler, and each has its own
  /// field.
  /// </summary>
  public PromptStringResultEventHandler m_pPromptedForKeywordEvent;
  public PromptNestedEntityResultEventHandler m_pPromptedForNestedEntityEvent;
  public PromptPointResultEventHandler m_pPromptedForPointEvent;
  public PromptSelectionResultEventHandler m_pPromptedForSelectionEvent;
  public PromptStringResultEventHandler m_pPromptedForStringEvent;
  public PromptForEntityEndingEventHandler m_pPromptForEntityEndingEvent;
  public PromptForSelectionEndingEventHandler m_pPromptForSelectionEndingEvent;
  public PromptAngleOptionsEventHandler m_pPromptingForAngleEvent;
  /// <summary>
  /// PromptingForCorner and PromptingForPoint share PromptPointOptionsEventHandler but not storage,
  /// and they pass different flags.
  /// </summary>
  public PromptPointOptionsEventHandler m_pPromptingForCornerEvent;
  public PromptDistanceOptionsEventHandler m_pPromptingForDistanceEvent;
  public PromptDoubleOptionsEventHandler m_pPromptingForDoubleEvent;
  public PromptEntityOptionsEventHandler m_pPromptingForEntityEvent;
  public PromptIntegerOptionsEventHandler m_pPromptingForIntegerEvent;
  public PromptKeywordOptionsEventHandler m_pPromptingForKeywordEvent;
  public PromptNestedEntityOptionsEventHandler m_pPromptingForNestedEntityEvent;
  public PromptPointOptionsEventHandler m_pPromptingForPointEvent;
  public PromptSelectionOptionsEventHandler m_pPromptingForSelectionEvent;
  public PromptStringOptionsEventHandler m_pPromptingForStringEvent;
  public RolloverEventHandler m_pRolloverEvent;
  public SelectionAddedEventHandler m_pSelectionAddedEvent;
  public SelectionRemovedEventHandler m_pSelectionRemovedEvent;
  /// <summary>
  /// Point-monitor handlers. Their flag, 4294967296, is the only one in this class that needs more
  /// than 32 bits.
  /// </summary>
  public PointMonitorEventHandler m_pPointMonitorEvent;

  /// <summary>
  /// The order is flag first, then storage. The parameter, whatever its name, is the handler
  /// delegate itself. Passing null leaves m_pDraggingEvent unchanged, because Delegate.Combine(x,
  /// null) returns x, yet ReactorAddRef(2) still runs.
  /// </summary>
  public void add_Dragging(DraggingEventHandler DraggingEventArgs)
  {
    // 2 is 2^1. Every add_ and remove_ in this class passes a power of two, the largest being
    // 2^32.
    this.ReactorAddRef(2L);
    // Combine builds a new delegate and leaves the old one untouched. Adding the same handler
    // twice puts it in the list twice, and two remove_Dragging calls are then needed to clear it.
    this.m_pDraggingEvent = (DraggingEventHandler) System.Delegate.Combine((System.Delegate) this.m_pDraggingEvent, (System.Delegate) DraggingEventArgs);
    // GC.KeepAlive(this) keeps this object reachable up to this point, so it cannot be finalized
    // or collected while the method is still using its fields.
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Mirrors add_Dragging with the same flag, 2. ReactorRelease runs before the removal, and it
  /// runs even if the handler was never added, because Delegate.Remove then just returns the list
  /// unchanged.
  /// </summary>
  public void remove_Dragging(DraggingEventHandler DraggingEventArgs)
  {
    this.ReactorRelease(2L);
    // Delegate.Remove takes out the last occurrence of the handler. If that handler was the only
    // entry, the field becomes null.
    this.m_pDraggingEvent = (DraggingEventHandler) System.Delegate.Remove((System.Delegate) this.m_pDraggingEvent, (System.Delegate) DraggingEventArgs);
    GC.KeepAlive(this);
  }

  public void add_DraggingEnded(DraggingEndedEventHandler DraggingEndedEventArgs)
  {
    // 4 is 2^2. The literal is shared with remove_DraggingEnded, so keep the two equal when
    // changing either.
    this.ReactorAddRef(4L);
    this.m_pDraggingEndedEvent = (DraggingEndedEventHandler) System.Delegate.Combine((System.Delegate) this.m_pDraggingEndedEvent, (System.Delegate) DraggingEndedEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_DraggingEnded(DraggingEndedEventHandler DraggingEndedEventArgs)
  {
    this.ReactorRelease(4L);
    this.m_pDraggingEndedEvent = (DraggingEndedEventHandler) System.Delegate.Remove((System.Delegate) this.m_pDraggingEndedEvent, (System.Delegate) DraggingEndedEventArgs);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Takes a plain System.EventHandler and follows the same flag-then-combine order as
  /// add_Dragging.
  /// </summary>
  public void add_EnteringQuiescentState(System.EventHandler EventArgs)
  {
    // 8 is 2^3.
    this.ReactorAddRef(8L);
    this.m_pEnteringQuiescentStateEvent = (System.EventHandler) System.Delegate.Combine((System.Delegate) this.m_pEnteringQuiescentStateEvent, (System.Delegate) EventArgs);
    GC.KeepAlive(this);
  }

  public void remove_EnteringQuiescentState(System.EventHandler EventArgs)
  {
    // Releases flag 8 before removing the handler, in the same order as remove_Dragging.
    this.ReactorRelease(8L);
    this.m_pEnteringQuiescentStateEvent = (System.EventHandler) System.Delegate.Remove((System.Delegate) this.m_pEnteringQuiescentStateEvent, (System.Delegate) EventArgs);
    GC.KeepAlive(this);
  }

  public void add_LeavingQuiescentState(System.EventHandler EventArgs)
  {
    // 16 is 2^4.
    this.ReactorAddRef(16L);
    this.m_pLeavingQuiescentStateEvent = (System.EventHandler) System.Delegate.Combine((System.Delegate) this.m_pLeavingQuiescentStateEvent, (System.Delegate) EventArgs);
    GC.KeepAlive(this);
  }

  public void remove_LeavingQuiescentState(System.EventHandler EventArgs)
  {
    this.ReactorRelease(16L);
    this.m_pLeavingQuiescentStateEvent = (System.EventHandler) System.Delegate.Remove((System.Delegate) this.m_pLeavingQuiescentStateEvent, (System.Delegate) EventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForAngle(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    this.ReactorAddRef(16L);
    this.m_pPromptedForAngleEvent = (PromptDoubleResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForAngleEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForAngle(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    this.ReactorRelease(16L);
    this.m_pPromptedForAngleEvent = (PromptDoubleResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForAngleEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForCorner(PromptPointResultEventHandler PromptPointResultEventArgs)
  {
    // 32 is 2^5. Corner results are stored apart from point results even though both use one
    // handler type.
    this.ReactorAddRef(32L);
    this.m_pPromptedForCornerEvent = (PromptPointResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForCornerEvent, (System.Delegate) PromptPointResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForCorner(PromptPointResultEventHandler PromptPointResultEventArgs)
  {
    this.ReactorRelease(32L);
    this.m_pPromptedForCornerEvent = (PromptPointResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForCornerEvent, (System.Delegate) PromptPointResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForDistance(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    // 64 is 2^6.
    this.ReactorAddRef(64L);
    this.m_pPromptedForDistanceEvent = (PromptDoubleResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForDistanceEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForDistance(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    this.ReactorRelease(64L);
    this.m_pPromptedForDistanceEvent = (PromptDoubleResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForDistanceEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForDouble(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    // 128 is 2^7.
    this.ReactorAddRef(128L);
    this.m_pPromptedForDoubleEvent = (PromptDoubleResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForDoubleEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForDouble(PromptDoubleResultEventHandler PromptDoubleResultEventArgs)
  {
    this.ReactorRelease(128L);
    this.m_pPromptedForDoubleEvent = (PromptDoubleResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForDoubleEvent, (System.Delegate) PromptDoubleResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForEntity(PromptEntityResultEventHandler PromptEntityResultEventArgs)
  {
    // 256 is 2^8.
    this.ReactorAddRef(256L);
    this.m_pPromptedForEntityEvent = (PromptEntityResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForEntityEvent, (System.Delegate) PromptEntityResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForEntity(PromptEntityResultEventHandler PromptEntityResultEventArgs)
  {
    this.ReactorRelease(256L);
    this.m_pPromptedForEntityEvent = (PromptEntityResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForEntityEvent, (System.Delegate) PromptEntityResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForInteger(PromptIntegerResultEventHandler PromptIntegerResultEventArgs)
  {
    // 512 is 2^9.
    this.ReactorAddRef(512L);
    this.m_pPromptedForIntegerEvent = (PromptIntegerResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForIntegerEvent, (System.Delegate) PromptIntegerResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForInteger(PromptIntegerResultEventHandler PromptIntegerResultEventArgs)
  {
    this.ReactorRelease(512L);
    this.m_pPromptedForIntegerEvent = (PromptIntegerResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForIntegerEvent, (System.Delegate) PromptIntegerResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForKeyword(PromptStringResultEventHandler PromptStringResultEventArgs)
  {
    // 1024 is 2^10. Keyword results get their own flag and field, although their handler type
    // matches PromptedForString's.
    this.ReactorAddRef(1024L);
    this.m_pPromptedForKeywordEvent = (PromptStringResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForKeywordEvent, (System.Delegate) PromptStringResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForKeyword(PromptStringResultEventHandler PromptStringResultEventArgs)
  {
    this.ReactorRelease(1024L);
    this.m_pPromptedForKeywordEvent = (PromptStringResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForKeywordEvent, (System.Delegate) PromptStringResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForNestedEntity(
    PromptNestedEntityResultEventHandler PromptNestedEntityResultEventArgs)
  {
    // 2048 is 2^11.
    this.ReactorAddRef(2048L /*0x0800*/);
    this.m_pPromptedForNestedEntityEvent = (PromptNestedEntityResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForNestedEntityEvent, (System.Delegate) PromptNestedEntityResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForNestedEntity(
    PromptNestedEntityResultEventHandler PromptNestedEntityResultEventArgs)
  {
    this.ReactorRelease(2048L /*0x0800*/);
    this.m_pPromptedForNestedEntityEvent = (PromptNestedEntityResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForNestedEntityEvent, (System.Delegate) PromptNestedEntityResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForPoint(PromptPointResultEventHandler PromptPointResultEventArgs)
  {
    // 4096 is 2^12, a different flag from the one add_PromptedForCorner uses for the same handler
    // type.
    this.ReactorAddRef(4096L /*0x1000*/);
    this.m_pPromptedForPointEvent = (PromptPointResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForPointEvent, (System.Delegate) PromptPointResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForPoint(PromptPointResultEventHandler PromptPointResultEventArgs)
  {
    this.ReactorRelease(4096L /*0x1000*/);
    this.m_pPromptedForPointEvent = (PromptPointResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForPointEvent, (System.Delegate) PromptPointResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForSelection(
    PromptSelectionResultEventHandler PromptSelectionResultEventArgs)
  {
    // 8192 is 2^13.
    this.ReactorAddRef(8192L /*0x2000*/);
    this.m_pPromptedForSelectionEvent = (PromptSelectionResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForSelectionEvent, (System.Delegate) PromptSelectionResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForSelection(
    PromptSelectionResultEventHandler PromptSelectionResultEventArgs)
  {
    this.ReactorRelease(8192L /*0x2000*/);
    this.m_pPromptedForSelectionEvent = (PromptSelectionResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForSelectionEvent, (System.Delegate) PromptSelectionResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptedForString(PromptStringResultEventHandler PromptStringResultEventArgs)
  {
    // 16384 is 2^14, the last flag among the PromptedFor methods.
    this.ReactorAddRef(16384L /*0x4000*/);
    this.m_pPromptedForStringEvent = (PromptStringResultEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptedForStringEvent, (System.Delegate) PromptStringResultEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptedForString(PromptStringResultEventHandler PromptStringResultEventArgs)
  {
    this.ReactorRelease(16384L /*0x4000*/);
    this.m_pPromptedForStringEvent = (PromptStringResultEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptedForStringEvent, (System.Delegate) PromptStringResultEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptForEntityEnding(
    PromptForEntityEndingEventHandler PromptForEntityEndingEventArgs)
  {
    // 32768 is 2^15, continuing the doubling sequence.
    this.ReactorAddRef(32768L /*0x8000*/);
    this.m_pPromptForEntityEndingEvent = (PromptForEntityEndingEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptForEntityEndingEvent, (System.Delegate) PromptForEntityEndingEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptForEntityEnding(
    PromptForEntityEndingEventHandler PromptForEntityEndingEventArgs)
  {
    this.ReactorRelease(32768L /*0x8000*/);
    this.m_pPromptForEntityEndingEvent = (PromptForEntityEndingEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptForEntityEndingEvent, (System.Delegate) PromptForEntityEndingEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptForSelectionEnding(
    PromptForSelectionEndingEventHandler PromptForSelectionEndingEventArgs)
  {
    // 65536 is 2^16, the first flag above 16 bits.
    this.ReactorAddRef(65536L /*0x010000*/);
    this.m_pPromptForSelectionEndingEvent = (PromptForSelectionEndingEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptForSelectionEndingEvent, (System.Delegate) PromptForSelectionEndingEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptForSelectionEnding(
    PromptForSelectionEndingEventHandler PromptForSelectionEndingEventArgs)
  {
    this.ReactorRelease(65536L /*0x010000*/);
    this.m_pPromptForSelectionEndingEvent = (PromptForSelectionEndingEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptForSelectionEndingEvent, (System.Delegate) PromptForSelectionEndingEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForAngle(
    PromptAngleOptionsEventHandler PromptAngleOptionsEventArgs)
  {
    // 131072 is 2^17.
    this.ReactorAddRef(131072L /*0x020000*/);
    this.m_pPromptingForAngleEvent = (PromptAngleOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForAngleEvent, (System.Delegate) PromptAngleOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForAngle(
    PromptAngleOptionsEventHandler PromptAngleOptionsEventArgs)
  {
    this.ReactorRelease(131072L /*0x020000*/);
    this.m_pPromptingForAngleEvent = (PromptAngleOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForAngleEvent, (System.Delegate) PromptAngleOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForCorner(
    PromptPointOptionsEventHandler PromptPointOptionsEventArgs)
  {
    // 262144 is 2^18. Point options, which share this handler type, use 2^26 instead.
    this.ReactorAddRef(262144L /*0x040000*/);
    this.m_pPromptingForCornerEvent = (PromptPointOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForCornerEvent, (System.Delegate) PromptPointOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForCorner(
    PromptPointOptionsEventHandler PromptPointOptionsEventArgs)
  {
    this.ReactorRelease(262144L /*0x040000*/);
    this.m_pPromptingForCornerEvent = (PromptPointOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForCornerEvent, (System.Delegate) PromptPointOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForDistance(
    PromptDistanceOptionsEventHandler PromptDistanceOptionsEventArgs)
  {
    // 524288 is 2^19.
    this.ReactorAddRef(524288L /*0x080000*/);
    this.m_pPromptingForDistanceEvent = (PromptDistanceOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForDistanceEvent, (System.Delegate) PromptDistanceOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForDistance(
    PromptDistanceOptionsEventHandler PromptDistanceOptionsEventArgs)
  {
    this.ReactorRelease(524288L /*0x080000*/);
    this.m_pPromptingForDistanceEvent = (PromptDistanceOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForDistanceEvent, (System.Delegate) PromptDistanceOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForDouble(
    PromptDoubleOptionsEventHandler PromptDoubleOptionsEventArgs)
  {
    // 1048576 is 2^20.
    this.ReactorAddRef(1048576L /*0x100000*/);
    this.m_pPromptingForDoubleEvent = (PromptDoubleOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForDoubleEvent, (System.Delegate) PromptDoubleOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForDouble(
    PromptDoubleOptionsEventHandler PromptDoubleOptionsEventArgs)
  {
    this.ReactorRelease(1048576L /*0x100000*/);
    this.m_pPromptingForDoubleEvent = (PromptDoubleOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForDoubleEvent, (System.Delegate) PromptDoubleOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForEntity(
    PromptEntityOptionsEventHandler PromptEntityOptionsEventArgs)
  {
    // 2097152 is 2^21.
    this.ReactorAddRef(2097152L /*0x200000*/);
    this.m_pPromptingForEntityEvent = (PromptEntityOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForEntityEvent, (System.Delegate) PromptEntityOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForEntity(
    PromptEntityOptionsEventHandler PromptEntityOptionsEventArgs)
  {
    this.ReactorRelease(2097152L /*0x200000*/);
    this.m_pPromptingForEntityEvent = (PromptEntityOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForEntityEvent, (System.Delegate) PromptEntityOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForInteger(
    PromptIntegerOptionsEventHandler PromptIntegerOptionsEventArgs)
  {
    // 8388608 is 2^23.
    this.ReactorAddRef(8388608L /*0x800000*/);
    this.m_pPromptingForIntegerEvent = (PromptIntegerOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForIntegerEvent, (System.Delegate) PromptIntegerOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForInteger(
    PromptIntegerOptionsEventHandler PromptIntegerOptionsEventArgs)
  {
    this.ReactorRelease(8388608L /*0x800000*/);
    this.m_pPromptingForIntegerEvent = (PromptIntegerOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForIntegerEvent, (System.Delegate) PromptIntegerOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForKeyword(
    PromptKeywordOptionsEventHandler PromptKeywordOptionsEventArgs)
  {
    // 16777216 is 2^24.
    this.ReactorAddRef(16777216L /*0x01000000*/);
    this.m_pPromptingForKeywordEvent = (PromptKeywordOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForKeywordEvent, (System.Delegate) PromptKeywordOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForKeyword(
    PromptKeywordOptionsEventHandler PromptKeywordOptionsEventArgs)
  {
    this.ReactorRelease(16777216L /*0x01000000*/);
    this.m_pPromptingForKeywordEvent = (PromptKeywordOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForKeywordEvent, (System.Delegate) PromptKeywordOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForNestedEntity(
    PromptNestedEntityOptionsEventHandler PromptNestedEntityOptionsEventArgs)
  {
    // 33554432 is 2^25.
    this.ReactorAddRef(33554432L /*0x02000000*/);
    this.m_pPromptingForNestedEntityEvent = (PromptNestedEntityOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForNestedEntityEvent, (System.Delegate) PromptNestedEntityOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForNestedEntity(
    PromptNestedEntityOptionsEventHandler PromptNestedEntityOptionsEventArgs)
  {
    this.ReactorRelease(33554432L /*0x02000000*/);
    this.m_pPromptingForNestedEntityEvent = (PromptNestedEntityOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForNestedEntityEvent, (System.Delegate) PromptNestedEntityOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForPoint(
    PromptPointOptionsEventHandler PromptPointOptionsEventArgs)
  {
    // 67108864 is 2^26.
    this.ReactorAddRef(67108864L /*0x04000000*/);
    this.m_pPromptingForPointEvent = (PromptPointOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForPointEvent, (System.Delegate) PromptPointOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForPoint(
    PromptPointOptionsEventHandler PromptPointOptionsEventArgs)
  {
    this.ReactorRelease(67108864L /*0x04000000*/);
    this.m_pPromptingForPointEvent = (PromptPointOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForPointEvent, (System.Delegate) PromptPointOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForSelection(
    PromptSelectionOptionsEventHandler PromptSelectionOptionsEventArgs)
  {
    // 134217728 is 2^27.
    this.ReactorAddRef(134217728L /*0x08000000*/);
    this.m_pPromptingForSelectionEvent = (PromptSelectionOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForSelectionEvent, (System.Delegate) PromptSelectionOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForSelection(
    PromptSelectionOptionsEventHandler PromptSelectionOptionsEventArgs)
  {
    this.ReactorRelease(134217728L /*0x08000000*/);
    this.m_pPromptingForSelectionEvent = (PromptSelectionOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForSelectionEvent, (System.Delegate) PromptSelectionOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PromptingForString(
    PromptStringOptionsEventHandler PromptStringOptionsEventArgs)
  {
    // 268435456 is 2^28.
    this.ReactorAddRef(268435456L /*0x10000000*/);
    this.m_pPromptingForStringEvent = (PromptStringOptionsEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPromptingForStringEvent, (System.Delegate) PromptStringOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PromptingForString(
    PromptStringOptionsEventHandler PromptStringOptionsEventArgs)
  {
    this.ReactorRelease(268435456L /*0x10000000*/);
    this.m_pPromptingForStringEvent = (PromptStringOptionsEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPromptingForStringEvent, (System.Delegate) PromptStringOptionsEventArgs);
    GC.KeepAlive(this);
  }

  public void add_Rollover(RolloverEventHandler RolloverEventArgs)
  {
    // 536870912 is 2^29.
    this.ReactorAddRef(536870912L /*0x20000000*/);
    this.m_pRolloverEvent = (RolloverEventHandler) System.Delegate.Combine((System.Delegate) this.m_pRolloverEvent, (System.Delegate) RolloverEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_Rollover(RolloverEventHandler RolloverEventArgs)
  {
    this.ReactorRelease(536870912L /*0x20000000*/);
    this.m_pRolloverEvent = (RolloverEventHandler) System.Delegate.Remove((System.Delegate) this.m_pRolloverEvent, (System.Delegate) RolloverEventArgs);
    GC.KeepAlive(this);
  }

  public void add_SelectionAdded(SelectionAddedEventHandler SelectionAddedEventArgs)
  {
    // 1073741824 is 2^30. It still fits in an int, but like every other flag here it is written as
    // a long literal.
    this.ReactorAddRef(1073741824L);
    this.m_pSelectionAddedEvent = (SelectionAddedEventHandler) System.Delegate.Combine((System.Delegate) this.m_pSelectionAddedEvent, (System.Delegate) SelectionAddedEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_SelectionAdded(SelectionAddedEventHandler SelectionAddedEventArgs)
  {
    this.ReactorRelease(1073741824L);
    this.m_pSelectionAddedEvent = (SelectionAddedEventHandler) System.Delegate.Remove((System.Delegate) this.m_pSelectionAddedEvent, (System.Delegate) SelectionAddedEventArgs);
    GC.KeepAlive(this);
  }

  public void add_SelectionRemoved(
    SelectionRemovedEventHandler SelectionRemovedEventArgs)
  {
    // 2147483648 is 2^31, one more than int.MaxValue (2147483647), so this flag cannot be held in
    // a signed 32-bit int, and the L suffix is needed.
    this.ReactorAddRef(2147483648L /*0x80000000*/);
    this.m_pSelectionRemovedEvent = (SelectionRemovedEventHandler) System.Delegate.Combine((System.Delegate) this.m_pSelectionRemovedEvent, (System.Delegate) SelectionRemovedEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_SelectionRemoved(
    SelectionRemovedEventHandler SelectionRemovedEventArgs)
  {
    // Same 2^31 flag as add_SelectionRemoved, released before the handler is removed.
    this.ReactorRelease(2147483648L /*0x80000000*/);
    this.m_pSelectionRemovedEvent = (SelectionRemovedEventHandler) System.Delegate.Remove((System.Delegate) this.m_pSelectionRemovedEvent, (System.Delegate) SelectionRemovedEventArgs);
    GC.KeepAlive(this);
  }

  public void add_PointMonitor(PointMonitorEventHandler PointMonitorEventArgs)
  {
    // 4294967296 is 2^32. It needs 33 bits, beyond even uint, so only a 64-bit value can carry it.
    this.ReactorAddRef(4294967296L);
    this.m_pPointMonitorEvent = (PointMonitorEventHandler) System.Delegate.Combine((System.Delegate) this.m_pPointMonitorEvent, (System.Delegate) PointMonitorEventArgs);
    GC.KeepAlive(this);
  }

  public void remove_PointMonitor(PointMonitorEventHandler PointMonitorEventArgs)
  {
    // Releases the same 2^32 flag that add_PointMonitor registers.
    this.ReactorRelease(4294967296L);
    // Once the last point-monitor handler is removed, this field is null again, as the other event
    // fields are after their last removal.
    this.m_pPointMonitorEvent = (PointMonitorEventHandler) System.Delegate.Remove((System.Delegate) this.m_pPointMonitorEvent, (System.Delegate) PointMonitorEventArgs);
    GC.KeepAlive(this);
  }
}
