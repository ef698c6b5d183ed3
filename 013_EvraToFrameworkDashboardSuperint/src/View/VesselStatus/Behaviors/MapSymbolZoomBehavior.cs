using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Maps;
using System.Windows.Interactivity;

namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus.Behaviors
{
    /// <summary>
    ///     Class MapSymbolZoomBehavior.
    /// </summary>
    public class MapSymbolZoomBehavior : Behavior<GeographicSymbolSeries>
    {
        /// <summary>
        ///     Called after the behavior is attached to the
        ///     AssociatedObject. Override this to hook up functionality
        ///     to the AssociatedObject.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.MouseLeftButtonUp += AssociatedObject_MouseLeftButtonUp;
        }

        /// <summary>
        ///     Called when the behavior is being detached from its
        ///     AssociatedObject, but before it has actually occurred.
        ///     Override this to unhook functionality from the
        ///     AssociatedObject.
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.MouseLeftButtonUp -= AssociatedObject_MouseLeftButtonUp;
        }

        /// <summary>
        ///     Associateds the object_ mouse left button up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        ///     The
        ///     <see cref="RoutedEventArgs" />
        ///     instance containing the event data.
        /// </param>
        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Expects the sender to be a symbol series hosted in a XamGeographicMap; the map
            // converts the click from screen to geographic coordinates.
            var series = sender as GeographicSymbolSeries;
            var map = series.SeriesViewer as XamGeographicMap;
            var location = e.GetPosition(series);
            var geographicLocationOfClick = map.GetGeographicPoint(location);

            // 500000 is in metres, matching the Earth radius used below, so each corner lies about
            // 500 km from the click.
            var northWestCorner = LocAtDistanceAndBearing(geographicLocationOfClick, 500000, 135);
            var southEastCorner = LocAtDistanceAndBearing(geographicLocationOfClick, 500000, 320);
            // The rectangle spans the two computed corners, whichever way round they fall.
            var zoomToRegion = new Rect(northWestCorner, southEastCorner);

            map.ZoomToGeographic(zoomToRegion);
        }

        /// <summary>
        ///     Locs at distance and bearing.
        /// </summary>
        /// <param name="loc">The loc.</param>
        /// <param name="distance">The distance.</param>
        /// <param name="bearing">The bearing.</param>
        /// <returns>Point.</returns>
        private static Point LocAtDistanceAndBearing(Point loc, double distance, double bearing)
        {
            var lat1 = Math.PI/180*loc.Y;
            var lon1 = Math.PI/180*loc.X;
            // Mean Earth radius in metres; distance must use the same unit.
            const double earthradius = 6372797.6;
            // Angular distance, e.g. 500000 / 6372797.6 ≈ 0.0785 rad.
            var distRadians = distance/earthradius;
            bearing = Math.PI/180*bearing;
            var lat = Math.Asin(Math.Sin(lat1)*Math.Cos(distRadians) + Math.Cos(lat1)*
                                Math.Sin(distRadians)*Math.Cos(bearing));
            var lon = lon1 + Math.Atan2(Math.Sin(bearing)*Math.Sin(distRadians)*
                                        Math.Cos(lat1), Math.Cos(distRadians) - Math.Sin(lat1)*Math.Sin(lat));
            // Back to degrees with longitude in X, the order GetGeographicPoint and
            // ZoomToGeographic use.
            return new Point(lon*180/Math.PI, lat*180/Math.PI);
        }
    }
}
