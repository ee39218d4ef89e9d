namespace Teigha.Runtime
{
  // The host's unit formatter; a format or precision left out means the drawing's current one.
  public sealed unsafe partial class Converter
  {
    public static string DistanceToString(double value, DistanceUnitFormat units, int precision) => FxCore.Converter_distanceToString(value, (int)units, precision);

    public static string DistanceToString(double value) => DistanceToString(value, DistanceUnitFormat.Current, -1);

    public static double StringToDistance(string value, DistanceUnitFormat units) => FxCore.Converter_stringToDistance(value, (int)units);

    public static double StringToDistance(string value) => StringToDistance(value, DistanceUnitFormat.Current);

    public static string AngleToString(double value, AngularUnitFormat units, int precision) => FxCore.Converter_angleToString(value, (int)units, precision);

    public static string AngleToString(double value) => AngleToString(value, AngularUnitFormat.Current, -1);

    public static double StringToAngle(string value, AngularUnitFormat units) => FxCore.Converter_stringToAngle(value, (int)units);

    public static double StringToAngle(string value) => StringToAngle(value, AngularUnitFormat.Current);

    public static string RawAngleToString(double value, AngularUnitFormat units, int precision) => FxCore.Converter_rawAngleToString(value, (int)units, precision);

    public static string RawAngleToString(double value) => RawAngleToString(value, AngularUnitFormat.Current, -1);

    public static double StringToRawAngle(string value, AngularUnitFormat units) => FxCore.Converter_stringToRawAngle(value, (int)units);

    public static double StringToRawAngle(string value) => StringToRawAngle(value, AngularUnitFormat.Current);
  }
}
