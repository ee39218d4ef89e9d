using System;

namespace Teigha.EditorInput
{
  public delegate void DraggingEndedEventHandler(object sender, DraggingEndedEventArgs e);
  public delegate void DraggingEventHandler(object sender, DraggingEventArgs e);
  public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);
  public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);
  public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);
  public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);
  public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);
  public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);
  public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);
  public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);
  public delegate void PromptForSelectionEndingEventHandler(object sender, PromptForSelectionEndingEventArgs e);
  public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);
  public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);
  public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);
  public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);
  public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);
  public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);
  public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);
  public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);
  public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);
  public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);
  public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);
  public delegate void RolloverEventHandler(object sender, RolloverEventArgs e);
  public delegate void SelectionAddedEventHandler(object sender, SelectionAddedEventArgs e);
  public delegate void SelectionRemovedEventHandler(object sender, SelectionRemovedEventArgs e);
  public delegate void SelectionTextInputEventHandler(object sender, SelectionTextInputEventArgs e);

  // The host raises these prompts and the point monitor; their arguments carry nothing that is read.
  public sealed class PromptAngleOptionsEventArgs : EventArgs { }
  public sealed class PromptDistanceOptionsEventArgs : EventArgs { }
  public sealed class PromptPointOptionsEventArgs : EventArgs { }
  public sealed class PointMonitorEventArgs : EventArgs { }
}
