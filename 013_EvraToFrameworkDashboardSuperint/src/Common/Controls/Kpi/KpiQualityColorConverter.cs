/*
 * Picks one of three brushes set on the converter according to a KpiValueQuality value, for use in
 * a one-way binding.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi
{
    using System;
    using System.Windows.Data;
    using System.Windows.Media;

    public class KpiQualityColorConverter : IValueConverter
    {
        public Brush GoodQualityBrush { get; set; }
        public Brush NeutralQualitybrush { get; set; }
        public Brush BadQualitybrush { get; set; }

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Hot pink is returned only when the value's text does not parse as a KpiValueQuality.
            object result = new SolidColorBrush(Colors.HotPink);
            // value must not be null, since ToString is called on it. TryParse also accepts
            // numeric text, so "7" parses even if no member has that number and then takes the
            // default branch.
            if (Enum.TryParse(value.ToString(), out KpiValueQuality quality))
            {
                switch (quality)
                {
                    case KpiValueQuality.Good:
                        result = GoodQualityBrush;
                        break;
                    case KpiValueQuality.Bad:
                        result = BadQualitybrush;
                        break;
                    // Neutral and any other parsed value, defined or not, get the neutral brush. A
                    // brush property that was never set yields null.
                    default:
                        result = NeutralQualitybrush;
                        break;
                }
            }
            return result;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
