/*
 * Turns a byte count into display text such as "1.5 MB" for a one-way binding, with the target
 * unit passed as the converter parameter. GetConvertedSize does the arithmetic. It rounds to two
 * decimals and falls back from megabytes to kilobytes when the megabyte figure rounds to zero.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.Model;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class BytesToMemoryUnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var convertedResult = 0.0;
            //Always to ensure the parameter is provided and not null value.
            if (parameter != null && parameter.GetType() == typeof(MemoryUnitInBytes))
            {
                var resultUnit = string.Empty;
                // The type name is written in full as System.Convert because inside this class the
                // name Convert would resolve to the method. A null value converts to 0.
                convertedResult = GetConvertedSize(System.Convert.ToDouble(value), (MemoryUnitInBytes)parameter, ref resultUnit);
                // resultUnit stays empty when GetConvertedSize picks no unit, for example a
                // kilobyte result of 0, which gives "0 " with no suffix. The number is formatted
                // with the current thread culture, not the culture argument.
                return string.Format("{0} " + resultUnit, convertedResult);
            }

            // Returned without reading value when the parameter is missing or is not a
            // MemoryUnitInBytes value.
            return "0 KB";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reports the chosen unit through unit and leaves it untouched for any unit other than
        /// Megabytes or Kilobytes. For example, a megabyte result of 0.001 rounds to 0, which
        /// triggers a second pass in kilobytes.
        /// </summary>
        public static double GetConvertedSize(double sizeInBytes, MemoryUnitInBytes memoryUnit, ref string unit)
        {
            var convertedTotalBackupFileMemory = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, memoryUnit), 2);
            if (convertedTotalBackupFileMemory != 0 && memoryUnit == MemoryUnitInBytes.Megabytes)
            {
                unit = "MB";
            }

            if (convertedTotalBackupFileMemory != 0 && memoryUnit == MemoryUnitInBytes.Kilobytes)
            {
                unit = "KB";
            }

            // This check runs after the two unit checks, so a zero megabyte result always ends
            // with unit "KB", even if the kilobyte result also rounds to 0.
            if (convertedTotalBackupFileMemory == 0 && memoryUnit == MemoryUnitInBytes.Megabytes)
            {
                convertedTotalBackupFileMemory = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, MemoryUnitInBytes.Kilobytes), 2);
                unit = "KB";
            }

            return convertedTotalBackupFileMemory;
        }

    }
}
