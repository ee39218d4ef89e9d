// Stand-in for the native drawing library: the native enums that the wrappers name.
public partial struct OdCmEntityColor
{
  public enum ColorMethod
  {
    kByColor = 0xC2,
  }
}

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
}
