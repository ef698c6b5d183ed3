/*
 * Describes one map pin: its Telerik map location, base zoom level, the zoom range it shows in,
 * and its tooltip text.
 */
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.AutoLog.Model
{
    public class MapPlotPinPoint
    {
        public Location Location { get; set; }
        public double BaseZoomLevel { get; set; }
        public ZoomRange ZoomRange { get; set; }
        public string ToolTip { get; set; }
    }
}
