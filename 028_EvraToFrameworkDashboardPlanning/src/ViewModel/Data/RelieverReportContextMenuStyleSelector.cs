/*
 * Picks a context menu item style: a MenuItem whose ControlId is exactly
 * "CrewPlanningStatusUpdate" gets the status update style, and every other item gets the default.
 */
using System.Windows;
using System.Windows.Controls;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public class RelieverReportContextMenuStyleSelector : StyleSelector
    {
        public Style MenuItemDefaultStyle { get; set; }
        public Style MenuItemPlanningStatusUpdateStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // The comparison is ordinal and case-sensitive; a null item or an item of another type
            // falls through to the default.
            if (item is MenuItem menuItem && string.Equals(menuItem.ControlId, "CrewPlanningStatusUpdate"))
            {
                return MenuItemPlanningStatusUpdateStyle;
            }

            return MenuItemDefaultStyle;
        }
    }
}
