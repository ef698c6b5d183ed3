/*
 * Turns byte counts into display text and carries attachment metadata for binding. Convert reads
 * the target unit from the converter parameter, GetConvertedSize scales, rounds and labels the
 * value, and Convert joins the number and the label into one string. ConvertBack throws, so the
 * converter works in one direction only. AttachmentDetailsViewModel is a plain property bag with
 * no change notification.
 */
using System;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Windows.Data;
using System.Globalization;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class AttachmentDetailsViewModel 
    {
        public string AttachmentId { get; set; }
        public string Name { get; set; }
        public string DocumentType { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Notes { get; set; }
        public string Source { get; set; }
        public string UploadedBy { get; set; }
        public DateTime? UploadedDate { get; set; }
        public bool IsLinkFromSelftSupplied
        { get; set; }

    }

    public class BytesToMemoryUnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double dataInNumber = 0.0;
            // Only a parameter whose type is exactly MemoryUnitInBytes is used; a missing or
            // other-typed parameter returns the fixed text "0 KB" without reading the value.
            if (parameter != null && parameter.GetType() == typeof(MemoryUnitInBytes))
            {
                string unit = string.Empty;
                dataInNumber = GetConvertedSize(System.Convert.ToDouble(value), (MemoryUnitInBytes)parameter, ref unit);
                return string.Format("{0} " + unit, dataInNumber);
            }
            else
                return "0 KB";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Rounds to two places. An MB size that rounds to 0, for example 0.004, is recomputed in
        /// KB and labelled "KB". Any other unit, or a zero KB result, leaves unit as it was passed
        /// in, so Convert then shows the bare number with an empty label.
        /// </summary>
        public static double GetConvertedSize(double sizeInBytes, MemoryUnitInBytes memoryUnit, ref string unit)
        {
            double result = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, memoryUnit), 2);

            if (result != 0 && memoryUnit == MemoryUnitInBytes.MB)
            {
                unit = "MB";
            }

            if (result != 0 && memoryUnit == MemoryUnitInBytes.KB)
            {
                unit = "KB";
            }

            if (result == 0 && memoryUnit == MemoryUnitInBytes.MB)
            {
                result = Math.Round(SharedFunctions.ConvertFileSizeFromBytes(sizeInBytes, MemoryUnitInBytes.KB), 2);
                unit = "KB";
            }

            return result;
        }
    }
}
