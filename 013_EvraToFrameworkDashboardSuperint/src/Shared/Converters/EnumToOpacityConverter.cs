namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Converter from enum to a common opacity.
    /// </summary>
    /// <typeparam name="T">Generic enum type.</typeparam>
    public class EnumToOpacityConverter<T> : IValueConverter
        where T : struct, IConvertible
    {
        /// <summary>
        /// Gets or sets the opacity when the input enum does not match the parameter.
        /// </summary>
        public double DisabledOpacity { get; set; }

        /// <summary>
        /// Gets or sets the opacity when the input enum matces the parameter.
        /// </summary>
        public double EnabledOpacity { get; set; }

        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays 0.0 when the value or parameter is not a T, or T is not an enum, so a
            // mismatched binding hides the element rather than using DisabledOpacity.
            double opacity = 0.0;

            if (typeof(T).IsEnum && value is T && parameter is T &&
                Enum.TryParse(value.ToString(), out T enumValue) &&
                Enum.TryParse(parameter.ToString(), out T targetEnumValue))
            {
                // Compares by name, so two enum members that share one numeric value still count
                // as different.
                opacity = value.ToString() == parameter.ToString() ? this.EnabledOpacity : this.DisabledOpacity;
            }

            return opacity;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a two-way binding on this converter throws.
            throw new NotImplementedException();
        }
    }
}
