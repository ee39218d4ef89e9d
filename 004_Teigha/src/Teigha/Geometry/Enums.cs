namespace Teigha.Geometry
{
  public enum KnotParameterizationEnum
  {
  }

  public enum OffsetCurveExtensionType
  {
  }

  public enum SurfaceSurfaceIntersectorType
  {
  }

  public enum SurfaceSurfaceIntersectorConfiguration
  {
  }
}
