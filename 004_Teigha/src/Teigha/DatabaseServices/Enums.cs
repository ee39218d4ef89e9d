using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum OpenMode
  {
    ForRead = 0,
    ForWrite = 1,
  }

  public enum UnitType
  {
    Unitless,
    Distance,
    AngleNotTransformed,
    Area,
  }

  // Listed in the order of Database.GetSupportedSaveVersions.
  public enum DwgVersion
  {
    Dwg_Unknown = -1,
    AC1012 = 0,
    AC1013,
    AC1014,
    AC1500,
    AC1015,
    AC1800,
    AC1021,
    AC1024,
    AC1027,
  }

  // Hundredths of a millimetre, as LineWeightConverter prints them; the three negative values select
  // the weight of the layer, the block or the drawing's default.
  public enum LineWeight
  {
    ByLineWeightDefault = -3,
    ByBlock = -2,
    ByLayer = -1,
    LineWeight000 = 0,
    LineWeight005 = 5,
    LineWeight009 = 9,
    LineWeight013 = 13,
    LineWeight015 = 15,
    LineWeight018 = 18,
    LineWeight020 = 20,
    LineWeight025 = 25,
    LineWeight030 = 30,
    LineWeight035 = 35,
    LineWeight040 = 40,
    LineWeight050 = 50,
    LineWeight053 = 53,
    LineWeight060 = 60,
    LineWeight070 = 70,
    LineWeight080 = 80,
    LineWeight090 = 90,
    LineWeight100 = 100,
    LineWeight106 = 106,
    LineWeight120 = 120,
    LineWeight140 = 140,
    LineWeight158 = 158,
    LineWeight200 = 200,
    LineWeight211 = 211,
  }

  // The drawing units of insertions, as the drawing file numbers them.
  public enum UnitsValue
  {
    Undefined = 0,
    Inches = 1,
    Feet = 2,
    Miles = 3,
    Millimeters = 4,
    Centimeters = 5,
    Meters = 6,
    Kilometers = 7,
    MicroInches = 8,
    Mils = 9,
    Yards = 10,
    Angstroms = 11,
    Nanometers = 12,
    Microns = 13,
    Decimeters = 14,
    Dekameters = 15,
    Hectometers = 16,
    Gigameters = 17,
    Astronomical = 18,
    LightYears = 19,
    Parsecs = 20,
  }

  public enum GridLineType
  {
    HorizontalTop = 1,
    HorizontalInside = 2,
    HorizontalBottom = 4,
    VerticalLeft = 8,
    VerticalInside = 16,
    VerticalRight = 32,
  }

  public enum SectionHeight
  {
    HeightAboveSectionLine = 1,
    HeightBelowSectionLine = 2,
  }

  public enum DimensionCenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }

  public enum AuditPass
  {
    Pass1 = 1,
  }

  public enum ModelerFlavor
  {
    Full = 0,
  }

  public enum SaveType
  {
    Dwg = 0,
  }

  public enum LeaderDirectionType
  {
    UnknownLeader = 0,
  }

  public enum FieldCodeFlags
  {
    FieldCode = 1,
  }

  // Group codes of the drawing exchange format, by the kind of value they carry.
  public enum DxfCode
  {
    Invalid = -9999,
    Text = 1,
    DimensionBlock = 2,
    Real = 40,
    Int16 = 70,
    Int32 = 90,
    Int64 = 160,
    Int8 = 280,
    XReal = 1040,
  }

  public enum DwgDataType
  {
  }

  public enum FieldEvaluationStatus
  {
  }

  public enum DataType
  {
  }

  public enum TextAttachmentType
  {
  }

  public enum PasswordOptions
  {
  }

  public enum HatchLoopTypes
  {
  }

  public enum FindFileHint
  {
  }

  public enum FilerType
  {
  }

  public enum BitmapDeviceFlags
  {
  }

  public enum ApplicationLoadReasons
  {
  }

  public enum SweepOptionsAlignOption
  {
  }

  public enum LoftOptionsNormalOption
  {
  }

  public enum SectionSubItem
  {
  }

  public enum FileOpenMode
  {
  }

  [System.AttributeUsage(System.AttributeTargets.Property)]
  public sealed class UnitTypeAttribute : System.Attribute
  {
    public UnitTypeAttribute(UnitType unitType)
    {
      UnitType = unitType;
    }

    public UnitType UnitType { get; }
  }
}
