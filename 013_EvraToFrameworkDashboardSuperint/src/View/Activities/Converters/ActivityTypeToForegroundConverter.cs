/*
 * Picks a text brush for a calendar activity from its type. The bound value's string form is
 * parsed as an ActivityType: six types get the light brush, and every other type gets the dark
 * brush, as does text that fails to parse. Both brushes come from the settable properties, so they
 * must be assigned before any conversion.
 */
using EvraTo.Contracts.Enums.Activities;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    internal class ActivityTypeToForegroundConverter : IValueConverter
    {
        public Brush LightForegroundBrush { get; set; }
        public Brush DarkForegroundBrush { get; set; }

        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Dark is the fallback that remains when the parse fails.
            Brush fgBrush = DarkForegroundBrush;

            // Parsing value.ToString() accepts either an enum instance or its name, so the string
            // "Defect" lands on the light brush; value itself must not be null.
            if (Enum.TryParse(value.ToString(), out ActivityType state))
            // Determing foreground brush based on calendar activity type property
            {
                switch (state)
                {
                    case ActivityType.Maintenance:
                    case ActivityType.Findings:
                    case ActivityType.Defect:
                    case ActivityType.PerformanceReport:
                    case ActivityType.RiskAssessment:
                    case ActivityType.JobSafety:
                        fgBrush = LightForegroundBrush;
                        break;
                    default:
                        fgBrush = DarkForegroundBrush;
                        break;
                }
            }

            return fgBrush;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
