/*
 * Chooses a menu item style from the item's view model. An expandable
 * VoyageReportingMenuItemViewModel gets MenuItemExpandableStyle and any other instance of that
 * type gets MenuItemDefaultStyle. Items of any other type fall back to the base StyleSelector.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class RadMenuItemStyleSelector : StyleSelector
    {
        public Style MenuItemDefaultStyle { get; set; }

        public Style MenuItemExpandableStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            var viewModel = item as VoyageReportingMenuItemViewModel;

            if ((viewModel != null) && viewModel.IsExpandable)
            {
                return MenuItemExpandableStyle;
            }
            else if ((viewModel != null) && !viewModel.IsExpandable)
            {
                return MenuItemDefaultStyle;
            }

            // Reached only when the item is null or not a VoyageReportingMenuItemViewModel.
            return base.SelectStyle(item, container);
        }
    }
}
