namespace Teigha.Internal.DatabaseServices
{
  /// <summary>
  /// Wrapper over OdDbBlkParamPropertyDescriptor
  /// </summary>
  [Teigha.Runtime.Wrapper("AcDbBlkParamPropertyDescriptor::UnitsType")]
  public enum UnitsType
  {
    /// <summary>
    /// Units are not set
    /// </summary>
    NoUnits = 0,
        /// <summary>
        /// Angular units
        /// </summary>
    Angular = 1,
        /// <summary>
        /// Distance units
        /// </summary>
    Distance = 2,
        /// <summary>
        /// Area units
        /// </summary>
    Area = 3,
  }
}
