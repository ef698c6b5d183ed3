/*
 * WPF value converter that shows a byte count as text in the unit passed as the binding's
 * converter parameter. Convert formats the value only when the parameter's runtime type is exactly
 * MemoryUnitInBytes; otherwise it returns "0 KB". ConvertBack always throws. GetConvertedSize
 * rounds to two decimals and chooses the label.
 */
using System;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class BytesToMemoryUnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double convertedValue = 0.0;
            if (parameter != null && parameter.GetType() == typeof(MemoryUnitInBytes))
            {
                string unit = string.Empty;
                convertedValue = GetConvertedSize(System.Convert.ToDouble(value), (MemoryUnitInBytes)parameter, ref unit);
                return $"{convertedValue} {unit}";
            }
            return "0 KB";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }


        public static double GetConvertedSize(double sizeInBytes, MemoryUnitInBytes memoryUnit, ref string unit)
        {
            var convertedValue = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, memoryUnit), 2);

            // Only MB and KB assign a label; for any other unit, unit keeps the value the caller
            // passed in.
            if (convertedValue != 0.0 && memoryUnit == MemoryUnitInBytes.MB)
                unit = "MB";

            if (convertedValue != 0.0 && memoryUnit == MemoryUnitInBytes.KB)
                unit = "KB";

            // When an MB value rounds to 0, the size is recomputed in KB, so small sizes show in
            // kilobytes instead of "0 MB"; if that also rounds to 0, the result is "0 KB".
            if (convertedValue == 0.0 && memoryUnit == MemoryUnitInBytes.MB)
            {
                convertedValue = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, MemoryUnitInBytes.KB), 2);
                unit = "KB";
            }
            return convertedValue;
        }
    }
}
