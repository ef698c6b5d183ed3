/*
 * Converts strings to members of T, ignoring case and surrounding spaces, and converts members
 * back to their names; anything else goes to TypeConverter's default handling.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Converters
{
    /// <summary>
    /// Turns the plain name of a member of T (as XAML writes it) into that member, and back.
    /// </summary>
    public class SimpleEnumTypeConverter<T> : TypeConverter where T : struct
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are accepted directly; other source types are left to the base.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                // Trim and ignoreCase let " open " become HazOccStatus.Open. Enum.Parse throws on
                // a name with no match, and also throws if T is a struct that is not an enum.
                return (T)Enum.Parse(typeof(T), text.Trim(), true);
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The value must already be a T. Any other value, or any other target type, goes to
            // the base.
            if (destinationType == typeof(string) && value is T)
            {
                // Gives the member's name. A value with no named member comes out as its number in
                // text.
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
