using System;
using System.Windows.Forms;

namespace Teigha.Runtime
{
  /// <summary>
  /// Every member forwards directly to Converter with the same arguments and adds no validation,
  /// rounding or exception handling of its own.
  /// </summary>
  public sealed unsafe class ConverterEx
  {
    /// <summary>
    /// Converts distance value in inches to specific string representation
    /// </summary>
    /// <param name="value">Value of distance in inches</param>
    /// <param name="units">Format of unit presentation</param>
    /// <param name="precision">Precision of presentation</param>
    public static string DistanceToString(double value, DistanceUnitFormat units, int precision)
    {
      return Converter.DistanceToString(value, units, precision);
    }

    /// <overloads>
    /// Converts distance in inches to String
    /// </overloads>
    public static string DistanceToString(double value)
    {
      // Unit format and precision come from whatever defaults Converter applies. Results can
      // therefore differ from the three-argument overload with explicit settings.
      return Converter.DistanceToString(value);
    }

    /// <summary>
    /// Converts string distance to numeric value in inches
    /// </summary>
    /// <param name="value">Value of distance as string</param>
    /// <param name="units">Converter presentation format of units</param>
    public static double StringToDistance(string value, DistanceUnitFormat units)
    {
      // Parsing failures and unit interpretation are handled entirely by Converter; this wrapper
      // neither catches exceptions nor checks for a null or empty string.
      return Converter.StringToDistance(value, units);
    }

    /// <summary>
    /// Converts string distance to numeric value in inches
    /// </summary>
    /// <param name="value">Value of distance as string</param>
    public static double StringToDistance(string value)
    {
      return Converter.StringToDistance(value);
    }

//
// Angle
//
    /// <param name="value">Value of angle in degrees, enclosed in [0.0,360.0) range</param>
    /// <param name="units">Format of unit presentation</param>
    /// <param name="precision">Precision of presentation</param>
    public static string AngleToString(double value, AngularUnitFormat units, int precision)
    {
      // Angle works in degrees while RawAngle works in radians, so passing a value in the wrong
      // unit gives wrong text with no error raised.
      return Converter.AngleToString(value, units, precision);
    }

    /// <param name="value">Value of angle in degrees, enclosed in [0.0,360.0) range</param>
    public static string AngleToString(double value)
    {
      return Converter.AngleToString(value);
    }

    /// <param name="value">Value of angle as string</param>
    /// <param name="units">Format of unit presentation</param>
    public static double StringToAngle(string value, AngularUnitFormat units)
    {
      // The result is in degrees. Use StringToRawAngle when a radian value is needed.
      return Converter.StringToAngle(value, units);
    }

    /// <param name="value">Value of angle as string</param>
    public static double StringToAngle(string value)
    {
      return Converter.StringToAngle(value);
    }
//
// RawAngle
//
    /// <summary>
    /// Converts distance value in radians to specific string representation
    /// </summary>
    /// <param name="value">Value of raw angle, as distance in radians</param>
    /// <param name="units">Format of unit presentation</param>
    /// <param name="precision">Precision of presentation</param>
    public static string RawAngleToString(double value, AngularUnitFormat units, int precision)
    {
      return Converter.RawAngleToString(value, units, precision);
    }

    /// <summary>
    /// Same as the three-argument overload but uses Converter's default format and precision.
    /// </summary>
    public static string RawAngleToString(double value)
    {
      return Converter.RawAngleToString(value);
    }

    /// <summary>
    /// Converts string raw angle to value in radians
    /// </summary>
    /// <param name="value">Value of raw angle as string</param>
    /// <param name="units">Converter presentation format of units</param>
    public static double StringToRawAngle(string value, AngularUnitFormat units)
    {
      // The result is in radians, unlike StringToAngle, which returns degrees.
      return Converter.StringToRawAngle(value, units);
    }

    /// <overloads>
    /// Converts string to raw angle(i.e. distance in radians)
    /// </overloads>
    /// <summary>
    /// Converts string to raw angle(i.e. distance in radians)
    /// </summary>
    /// <param name="value">Value of raw angle as string</param>
    public static double StringToRawAngle(string value)
    {
      return Converter.StringToRawAngle(value);
    }
  }
}
