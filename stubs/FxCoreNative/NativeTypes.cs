// Stand-in for the native application core: the window handles and native enums that the wrappers name.
public struct HWND__
{
}

public struct HDC__
{
}

public static partial class Qt
{
  public enum DropAction
  {
    IgnoreAction = 0,
    CopyAction = 1,
    MoveAction = 2,
    LinkAction = 4,
  }
}

public partial struct CFxMainFrame
{
  [System.Flags]
  public enum _DockWidgetArea
  {
    NoDockWidgetArea = 0,
    LeftDockWidgetArea = 1,
    RightDockWidgetArea = 2,
    TopDockWidgetArea = 4,
    BottomDockWidgetArea = 8,
  }
}
