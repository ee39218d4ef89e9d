namespace Teigha.DatabaseServices
{
  public enum DragStatus
  {
  }
}
