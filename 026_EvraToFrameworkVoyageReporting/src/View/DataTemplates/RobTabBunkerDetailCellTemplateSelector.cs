/*
 * Picks the bunker detail cell template for a PortRobSummaryViewModel row by testing whether
 * CalculatedBunkeredQty is exactly zero. Items of other types, and null, go to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class RobTabBunkerDetailCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BunkeredQtyNonZeroTemplate { get; set; }

        public DataTemplate BunkeredQtyZeroTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var viewModel = item as PortRobSummaryViewModel;

            if (viewModel != null)
            {
                // Only an exact zero selects the zero template. Any other value, including a
                // negative one, gets BunkeredQtyNonZeroTemplate.
                if (viewModel.CalculatedBunkeredQty == 0)
                {
                    return BunkeredQtyZeroTemplate;
                }
                else
                {
                    return BunkeredQtyNonZeroTemplate;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
