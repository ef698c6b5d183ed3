using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// The noon report's layout for its template name (the activity type's view name, which the
    /// view model also reads): the daily event log, the basic sea passage template, else the full
    /// noon report template. Each layout takes the host's view model.
    /// </summary>
    public class NoonReportTemplateConverter : IValueConverter
    {
        public static readonly NoonReportTemplateConverter Instance = new NoonReportTemplateConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value as string)
            {
                case "DailyEventLogTemplate":
                    return new DailyEventLogTemplateView();
                case "SeaPassageNoonReportBasicTemplate":
                    return new SeaPassageNoonReportBasicTemplateView();
                default:
                    return new NoonReportTemplateView();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
