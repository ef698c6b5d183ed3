/*
 * Pairs a Telerik map location with tooltip text for display.
 */
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Purchasing.Model
{
    public class LocationModel
    {
        public Location Location { get; set; }
        public string ToolTip { get; set; }
    }
}
