/*
 * Picks a brush for a row label in a one-way binding. The exact text Total ROB maps to ROBBrush
 * and Total Capacity to CapacityBrush. Any other value, including null, maps to NormalBrush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class ROBInfoToBrushConverter : IValueConverter
    {
        public Brush ROBBrush { get; set; }
        public Brush CapacityBrush { get; set; }
        public Brush NormalBrush { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return NormalBrush;
            }

            // The direct cast throws InvalidCastException for a non-null value that is not a
            // string. The matching below is exact and case-sensitive.
            var aInfoVal = (string) value;

            if (aInfoVal == "Total ROB")
            {
                return ROBBrush;
            }
            else if (aInfoVal == "Total Capacity")
            {
                return CapacityBrush;
            }

            return NormalBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
