// Stand-in for the Infragistics geographic map (XamGeographicMap, GeographicSymbolSeries): a plain
// map that draws no tiles or symbols. It maps a point on the control to longitude (X) and latitude
// (Y) as if the whole world were drawn over it, and ignores zoom requests.
using System.Windows;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Maps
{
    public class XamGeographicMap : SeriesViewer
    {
        public Point GetGeographicPoint(Point windowPoint)
        {
            double width = ActualWidth > 0 ? ActualWidth : 1;
            double height = ActualHeight > 0 ? ActualHeight : 1;
            return new Point(windowPoint.X / width * 360 - 180, 90 - windowPoint.Y / height * 180);
        }

        public void ZoomToGeographic(Rect geographic)
        {
        }
    }

    public class GeographicSymbolSeries : Series
    {
    }
}
