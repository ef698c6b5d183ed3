/*
 * Chooses the template for a tab item. A ContentTabItemViewModel gets TabItemTemplate, and any
 * other item falls back to the base DataTemplateSelector.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Selectors
{
    public class TabItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TabItemTemplate { get; set; }
        public DataTemplate CalendarTabItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var resultTemplate = default(DataTemplate);

            if (item is ContentTabItemViewModel)
            {
                resultTemplate = TabItemTemplate;
            }

            // Because of the ?? operator, a ContentTabItemViewModel also falls back to the base
            // selector when TabItemTemplate was never set.
            return resultTemplate ?? base.SelectTemplate(item, container);
        }
    }
}
