/*
 * Turns a resource key string into the resource it names. The lookup starts from the element held
 * as the DataContext of the element passed as the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.DataTemplates
{
    public class CrewPlanningStatusIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string resourceName = value as string;
            FrameworkElement parameterElement = parameter as FrameworkElement;

            // Returns null when the key is blank, or when the parameter or its DataContext is not
            // a FrameworkElement. FindResource throws if the key is not found above the context
            // element.
            if (!String.IsNullOrWhiteSpace(resourceName) && parameterElement != null && parameterElement.DataContext is FrameworkElement)
            {
                FrameworkElement context = parameterElement.DataContext as FrameworkElement;
                return context.FindResource(resourceName);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
