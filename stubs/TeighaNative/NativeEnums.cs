// Stand-in for the native drawing library: the native enums that the wrappers name.
// Native results share the numbers of Teigha.Runtime.ErrorStatus.
public enum OdResult
{
  eOk = 0,
  eKeyNotFound = 26,
  eNoActiveTransactions = 192,
  eNotTopTransaction = 194,
}

public partial struct OdDb
{
  public enum DwgVersion
  {
  }

  public enum CellMargin
  {
  }

  public enum Intersect
  {
  }

  public enum OpenMode
  {
  }

  public enum OsnapMode
  {
  }

  public enum LineWeight
  {
  }

  public enum ProxyImage
  {
  }
}

public struct ModelerModule
{
}

public struct IUnknown
{
}

public partial struct OdGsCullingPrimitive
{
  public enum PrimitiveType
  {
    kPrimitiveBBox,
    kPrimitiveBSphere,
    kPrimitiveOBBox,
  }
}

public partial struct OdGiDrawable
{
  public enum DrawableType
  {
    kGeometry,
  }
}

public partial struct OdGiVisualStyle
{
  public enum Type
  {
  }
}
