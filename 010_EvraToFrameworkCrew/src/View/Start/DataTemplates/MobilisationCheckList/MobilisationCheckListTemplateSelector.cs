/*
 * Chooses the template for a mobilisation check-list row: wrapped responses spanning more than one
 * column get the group template, and every other item, including nulls and other types, gets the
 * default.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.MobilisationCheckList
{
    public class MobilisationCheckListTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DefaultCheckListTemplate { get; set; }
        public DataTemplate GroupCheckListTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var groupItem = item as GridItemWrapper<CrewMobilisationCheckListResponseViewModel>;
            if (groupItem != null && groupItem.Item != null && groupItem.Item.ColumnSpan > 1)
            {
                return GroupCheckListTemplate;
            }

            return DefaultCheckListTemplate;
        }
    }
}
