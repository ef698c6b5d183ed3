using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Selectors
{
    /// <summary>
    ///  This class represents and extended template class contains tab item template
    /// </summary>
    public class TabItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the template for tab item. This template does not support the highlights
        /// </summary>
        /// <value>
        /// The tab item template.
        /// </value>
        public DataTemplate TabItemTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for calendar control containing tab item. This template does not support the highlights nor legends for categories.
        /// </summary>
        /// <value>
        /// The tab item calendar template.
        /// </value>
        public DataTemplate CalendarTabItemTemplate { get; set; }

        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.DataTemplate"/> based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>
        /// Returns a <see cref="T:System.Windows.DataTemplate"/> or null. The default value is null.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            
            var selectedTemplate = (DataTemplate) null;
            // Items that are not ContentTabItemViewModel leave selectedTemplate null and skip the
            // category check.
            var contentTabItem = item as ContentTabItemViewModel;

            if (contentTabItem != null)
            {
                // Only the Calendar content type gets CalendarTabItemTemplate; every other
                // category value falls to TabItemTemplate.
                selectedTemplate = contentTabItem.ContentType == ActivityCategoryType.Calendar
                    ? CalendarTabItemTemplate
                    : TabItemTemplate;
            }

            // A null result, whether from a non-tab item or an unset template property, defers to
            // the base selector instead of returning null directly.
            return selectedTemplate ?? base.SelectTemplate(item, container);

        }
    }
}
