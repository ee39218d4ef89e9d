using System;

namespace Teigha.DatabaseServices
{
  public delegate void BlockInsertionPointsEventHandler(object sender, BlockInsertionPointsEventArgs e);
  public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);
  public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
  public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
  public delegate void BeginInsertEventHandler(object sender, EventArgs e);
  public delegate void BeginWblockBlockEventHandler(object sender, EventArgs e);
  public delegate void BeginWblockEntireDatabaseEventHandler(object sender, EventArgs e);
  public delegate void BeginWblockObjectsEventHandler(object sender, EventArgs e);
  public delegate void BeginWblockSelectedObjectsEventHandler(object sender, EventArgs e);
  public delegate void DatabaseIOEventHandler(object sender, EventArgs e);
  public delegate void IdMappingEventHandler(object sender, EventArgs e);
  public delegate void LayerStateDeletedEventHandler(object sender, EventArgs e);
  public delegate void LayerStateEventHandler(object sender, EventArgs e);
  public delegate void LayerStateRenameEventHandler(object sender, EventArgs e);
  public delegate void ProxyResurrectionCompletedEventHandler(object sender, EventArgs e);
  public delegate void SystemVariableChangedEventHandler(object sender, EventArgs e);
  public delegate void SystemVariableChangingEventHandler(object sender, EventArgs e);
  public delegate void WblockNoticeEventHandler(object sender, EventArgs e);
  public delegate void XrefBeginOperationEventHandler(object sender, EventArgs e);
  public delegate void XrefComandeeredEventHandler(object sender, EventArgs e);
  public delegate void XrefPreXrefLockFileEventHandler(object sender, EventArgs e);
  public delegate void XrefRedirectedEventHandler(object sender, EventArgs e);
  public delegate void XrefSubCommandAbortedEventHandler(object sender, EventArgs e);
  public delegate void XrefSubCommandEndEventHandler(object sender, EventArgs e);
  public delegate void XrefSubCommandStartEventHandler(object sender, EventArgs e);

  public class BlockInsertionPointsEventArgs : EventArgs
  {
  }

  public class ObjectClosedEventArgs : EventArgs
  {
  }

  public class ObjectErasedEventArgs : EventArgs
  {
  }

  public class ObjectEventArgs : EventArgs
  {
  }
}
