/*
 * Converts LineWeight values to text and back. Formatting writes the underlying integer divided by
 * 100, or a name for three special members when the culture is not invariant. Parsing renders
 * every enum member through ConvertTo and matches the input against each result, so it accepts
 * exactly the strings that formatting produces for the same culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Teigha.DatabaseServices
{
#pragma warning disable 1591

  ///<summary>
  /// Type converter between LineWeight values and their text form.
  ///</summary>
  public class LineWeightConverter : TypeConverter
  {
    public LineWeightConverter()
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
    }

    /// <summary>
    /// Input that is not a string goes to the base converter. A string that matches no member
    /// throws FormatException.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      var text = value as string;
      if (text == null)
        return base.ConvertFrom(context, culture, value);

      var values = Enum.GetValues(typeof(LineWeight));
      for (int i = 0; i < values.Length; i++)
      {
        var name = ConvertTo(context, culture, values.GetValue(i), typeof(string)) as string;
        // The comparison ignores case, so "bylayer" matches "ByLayer".
        if (string.Compare(name, text, true, CultureInfo.InvariantCulture) == 0)
        {
          var ret = values.GetValue(i);
          System.GC.KeepAlive(this);
          return ret;
        }
      }
      throw new FormatException();
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType != typeof(string))
        return base.ConvertTo(context, culture, value, destinationType);

      // The value must be a boxed LineWeight, or this cast fails.
      var weight = (LineWeight)value;
      // The invariant culture always gives the number form, even for the three special members.
      // For example, an underlying value of 25 becomes "0.25".
      if (culture == CultureInfo.InvariantCulture)
      {
        string ret = ((int)weight / 100d).ToString("N2", culture);
        System.GC.KeepAlive(this);
        return ret;
      }
      switch (weight)
      {
        case LineWeight.ByLineWeightDefault:
          return "Default";
        case LineWeight.ByBlock:
          return "ByBlock";
        case LineWeight.ByLayer:
          return "ByLayer";
      }
      // Any other member gives its integer divided by 100 with two decimals in the culture's own
      // number format.
      return ((int)weight / 100d).ToString("N2", culture);
    }
  }
}
