/*
 * Maps a vessel status content type to a WPF visibility, showing an element only when the bound
 * current content differs from the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus;

namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus
{
    class CurrentContentToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var retVal = Visibility.Collapsed;
            // Both value and parameter must be the enum; a null or other-typed input leaves the
            // result Collapsed.
            if (value is VesselStatusContentType && parameter is VesselStatusContentType)
            {
                var currentContentType = (VesselStatusContentType)value;
                var paramContent = (VesselStatusContentType)parameter;

                // Equal types collapse the element.
                retVal = currentContentType != paramContent ? Visibility.Visible : Visibility.Collapsed;
            }

            return retVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
