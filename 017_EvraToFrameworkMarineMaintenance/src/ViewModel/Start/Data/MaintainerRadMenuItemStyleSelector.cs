/*
 * Chooses a menu item style for each bound item. Document maintainer type view models get the
 * expandable or the default style according to IsExpandable, and any other item falls back to the
 * base StyleSelector.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MaintainerRadMenuItemStyleSelector : StyleSelector
    {
        public Style MenuItemDefaultStyle { get; set; }

        public Style MenuItemExpandableStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            var maintainerItem = item as MarineDocumentMaintainerTypeViewModel;
            if (maintainerItem != null && maintainerItem.IsExpandable)
            {
                return MenuItemExpandableStyle;
            }
            else
                if (maintainerItem != null && !maintainerItem.IsExpandable)
                {
                    return MenuItemDefaultStyle;
                }
            // Reached only for null or for items of another type; the base WPF selector returns
            // null here.
            return base.SelectStyle(item, container);
        }
    }
}
