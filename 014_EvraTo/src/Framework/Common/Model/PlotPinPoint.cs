/*
 * Map pin data: a Telerik Location, the zoom settings it shows at, a tooltip, colour strings for
 * fill and noon report consumption, speed and weather, and an untyped Tag.
 */
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Model
{
    public class PlotPinPoint
    {
        public Location Location { get; set; }
        public double BaseZoomLevel { get; set; }
        public ZoomRange ZoomRange { get; set; }
        public string ToolTip { get; set; }
        public string FillColour { get; set; }
        public string NoonReportConsumptionColour { get; set; }
        public string NoonReportSpeedColour { get; set; }
        public string NoonReportWeatherColour { get; set; }
        public object Tag { get; set; }
    }
}
