/*
 * Converts UnitsValue members to and from text for the component-model type descriptor system.
 * ConvertFrom parses by asking ConvertTo for each member's text and comparing it with the input,
 * ignoring case. The two methods must therefore agree on the text form. Text that matches no
 * member raises FormatException.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
    public class UnitsConverter : TypeConverter
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string strVal = value as string;
            if (strVal == null)
                return base.ConvertFrom(context, culture, value);
            Array array = Enum.GetValues(typeof(UnitsValue));
            for (int i = 0; i < array.Length; i++)
            {
                // The caller's culture is passed to ConvertTo, which gives the member name only
                // under the invariant culture; input that differs from a name only in letter case
                // still matches.
                if (string.Compare((this.ConvertTo(context, culture, array.GetValue(i), typeof(string)) as string), strVal, true, CultureInfo.InvariantCulture) == 0)
                {
                    object result = array.GetValue(i);
                    GC.KeepAlive(this);
                    return result;
                }
            }
            throw new FormatException();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only the invariant culture with a string target gets value.ToString(); any other
            // culture or target type falls through to the base TypeConverter.
            if (destinationType == typeof(string) && culture == CultureInfo.InvariantCulture)
            {
                string result = value.ToString();
                GC.KeepAlive(this);
                return result;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
