using System;

namespace Teigha.ApplicationServices
{
  public delegate void BeginDoubleClickEventHandler(object sender, BeginDoubleClickEventArgs e);
  public delegate void BeginQuitEventHandler(object sender, BeginQuitEventArgs e);
  public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);
  public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
  public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);
  public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);
  public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);
  public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);
  public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);
  public delegate void DocumentWindowActivatedEventHandler(object sender, DocumentWindowActivatedEventArgs e);
  public delegate void DrawingOpenEventHandler(object sender, DrawingOpenEventArgs e);
  public delegate void LayoutSwitchedEventHandler(object sender, LayoutSwitchedEventArgs e);
  public delegate void LayoutSwitchingEventHandler(object sender, LayoutSwitchingEventArgs e);
  public delegate void ModelessOperationEventHandler(object sender, ModelessOperationEventArgs e);
  public delegate void PreTranslateMessageEventHandler(object sender, PreTranslateMessageEventArgs e);
  public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
  public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

  public sealed class DocumentLockModeChangedEventArgs : EventArgs { }

  public enum DocumentLockMode { }
}

namespace Teigha.EditorInput
{
  using Teigha.ApplicationServices;

  public delegate void CommandEventHandler(object sender, CommandEventArgs e);
  public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
  public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);
}
