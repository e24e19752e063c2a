/*
 * Shows booleans as "Yes" or "No" and reads those words back. ConvertTo answers itself only for a
 * bool going to string, and ConvertFrom only for the two words. Every other value or destination
 * type falls through to BooleanConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace SharedResources
{
    /// <summary>
    /// Shows a boolean as Yes or No in a PropertyGrid and takes Yes or No back.
    /// </summary>
    public class YesNoBooleanConverter : BooleanConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is bool && destinationType == typeof(string))
                return (bool)value ? "Yes" : "No";
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                // The words are trimmed and compared case-insensitively, so " yes " gives true;
                // any other text, such as "True", goes to the base converter.
                if (string.Equals(text.Trim(), "Yes", StringComparison.OrdinalIgnoreCase)) return true;
                if (string.Equals(text.Trim(), "No", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
