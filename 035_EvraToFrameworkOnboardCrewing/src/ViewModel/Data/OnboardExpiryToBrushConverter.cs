using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Changes the foreground brush of control based on the value.
    /// </summary>
    public class OnboardExpiryToBrushConverter : IValueConverter
    {
        /// <summary>
        /// Brush for values expiring within the next 90 days
        /// </summary>
        public Brush ExpiringBrush { get; set; }

        /// <summary>
        /// Brush for values that have already expired
        /// </summary>
        public Brush ExpiredBrush { get; set; }

        /// <summary>
        /// Normal brush
        /// </summary>
        public Brush ValidBrush { get; set; }

        #region Implementation of IValueConverter

        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null date has no expiry and uses the normal brush. Any other value that is not a
            // DateTime makes the cast on the next line throw.
            if (value == null)
                return ValidBrush;
            DateTime expirytime = (DateTime)value;
            // The comparisons include the time of day. A value earlier today, after midnight, is
            // not before Today, so it counts as expiring rather than expired.
            if (expirytime < DateTime.Today)
                return ExpiredBrush;
            // The window is inclusive at both ends, from Today to Today plus 90 days at midnight.
            // For example, on 1 Jan, 1 Apr at 00:00 is expiring and 1 Apr at 09:00 is valid.
            if (expirytime >= DateTime.Today && expirytime <= DateTime.Today.AddDays(90))
                return ExpiringBrush;

            return ValidBrush;
        }

        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter only works one way. Using it on a TwoWay binding throws when the
            // target value is written back.
            throw new NotImplementedException("There is no two way binding supported ith this converter");
        }

        #endregion
    }
}
