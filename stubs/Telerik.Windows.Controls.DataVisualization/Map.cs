// Stand-in for Telerik UI for WPF's map (RadMap, layers, locations, map shapes): plain
// controls and values that keep the locations and shapes this program plots (no map
// tiles are drawn).

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls.Map;

namespace Telerik.Windows.Controls.Map
{
    public struct Location
    {
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
    public class LocationCollection : ObservableCollection<Location>
    {
        public void AddRange(IEnumerable<Location> locations)
        {
            foreach (var location in locations)
                Add(location);
        }
    }
    public struct LocationRect
    {
        public LocationRect(Location first, Location second)
        {
            North = Math.Max(first.Latitude, second.Latitude);
            South = Math.Min(first.Latitude, second.Latitude);
            West = Math.Min(first.Longitude, second.Longitude);
            East = Math.Max(first.Longitude, second.Longitude);
        }
        public double North { get; set; }
        public double South { get; set; }
        public double West { get; set; }
        public double East { get; set; }
        public double Width { get { return East - West; } }
        public double Height { get { return North - South; } }
        public Location Center { get { return new Location((North + South) / 2, (West + East) / 2); } }
    }
    public struct ZoomRange
    {
        public ZoomRange(double min, double max) { Min = min; Max = max; }
        public double Min { get; set; }
        public double Max { get; set; }
    }
    public abstract class MapShape : Control
    {
        public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register("Stroke", typeof(Brush), typeof(MapShape), new FrameworkPropertyMetadata(default(Brush)));
        public Brush Stroke { get { return (Brush)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness", typeof(double), typeof(MapShape), new FrameworkPropertyMetadata(1));
        public double StrokeThickness { get { return (double)GetValue(StrokeThicknessProperty); } set { SetValue(StrokeThicknessProperty, value); } }
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register("Fill", typeof(Brush), typeof(MapShape), new FrameworkPropertyMetadata(default(Brush)));
        public Brush Fill { get { return (Brush)GetValue(FillProperty); } set { SetValue(FillProperty, value); } }
        public static readonly DependencyProperty StrokeDashArrayProperty = DependencyProperty.Register("StrokeDashArray", typeof(DoubleCollection), typeof(MapShape), new FrameworkPropertyMetadata(default(DoubleCollection)));
        public DoubleCollection StrokeDashArray { get { return (DoubleCollection)GetValue(StrokeDashArrayProperty); } set { SetValue(StrokeDashArrayProperty, value); } }
    }
    public class MapPolyline : MapShape
    {
        public static readonly DependencyProperty PointsProperty = DependencyProperty.Register("Points", typeof(LocationCollection), typeof(MapPolyline), new FrameworkPropertyMetadata(default(LocationCollection)));
        public LocationCollection Points { get { return (LocationCollection)GetValue(PointsProperty); } set { SetValue(PointsProperty, value); } }
    }
    public class MapLine : MapShape
    {
        public static readonly DependencyProperty Point1Property = DependencyProperty.Register("Point1", typeof(Location), typeof(MapLine), new FrameworkPropertyMetadata(default(Location)));
        public Location Point1 { get { return (Location)GetValue(Point1Property); } set { SetValue(Point1Property, value); } }
        public static readonly DependencyProperty Point2Property = DependencyProperty.Register("Point2", typeof(Location), typeof(MapLine), new FrameworkPropertyMetadata(default(Location)));
        public Location Point2 { get { return (Location)GetValue(Point2Property); } set { SetValue(Point2Property, value); } }
    }
    public class MapLayer : ItemsControl
    {
        public static readonly DependencyProperty LocationProperty = DependencyProperty.RegisterAttached("Location", typeof(Location), typeof(MapLayer), new FrameworkPropertyMetadata(default(Location)));
        public static Location GetLocation(DependencyObject element) { return (Location)element.GetValue(LocationProperty); }
        public static void SetLocation(DependencyObject element, Location value) { element.SetValue(LocationProperty, value); }
        public static readonly DependencyProperty ZoomRangeProperty = DependencyProperty.RegisterAttached("ZoomRange", typeof(ZoomRange), typeof(MapLayer), new FrameworkPropertyMetadata(default(ZoomRange)));
        public static ZoomRange GetZoomRange(DependencyObject element) { return (ZoomRange)element.GetValue(ZoomRangeProperty); }
        public static void SetZoomRange(DependencyObject element, ZoomRange value) { element.SetValue(ZoomRangeProperty, value); }
    }
    public class InformationLayer : MapLayer
    {
    }
    public class MapItemsRequestEventArgs : EventArgs
    {
        public MapItemsRequestEventArgs(VisualizationLayer layer) { Layer = layer; }
        public VisualizationLayer Layer { get; set; }
        public double MinZoom { get; set; }
        public double MaxZoom { get; set; }
        public Location UpperLeft { get; set; }
        public Location LowerRight { get; set; }
        /// <summary>Hands the items for the requested area to the layer.</summary>
        public void CompleteItemsRequest(IEnumerable items)
        {
            Layer.Items.Clear();
            if (items != null)
                foreach (var item in items)
                    Layer.Items.Add(item);
        }
    }
    public interface IMapItemsVirtualizationSource
    {
        void MapItemsRequest(object sender, MapItemsRequestEventArgs eventArgs);
    }
    public class VisualizationLayer : ItemsControl
    {
        public static readonly DependencyProperty VirtualizationSourceProperty = DependencyProperty.Register("VirtualizationSource", typeof(IMapItemsVirtualizationSource), typeof(VisualizationLayer), new FrameworkPropertyMetadata(default(IMapItemsVirtualizationSource)));
        public IMapItemsVirtualizationSource VirtualizationSource { get { return (IMapItemsVirtualizationSource)GetValue(VirtualizationSourceProperty); } set { SetValue(VirtualizationSourceProperty, value); } }
        public double ZoomLevel { get; set; } = 1;
        public Location UpperLeft { get; set; } = new Location(85, -180);
        public Location LowerRight { get; set; } = new Location(-85, 180);
        /// <summary>Asks the virtualization source for the layer's items again.</summary>
        public void RefreshVirtualSource()
        {
            // The source is asked only when Refresh or RefreshVirtualSource is called, and always
            // for the fixed corners and single ZoomLevel stored on this layer. Telerik's layer
            // also asks its virtualization source by itself as the map is panned or zoomed, which
            // this stub never does.
            VirtualizationSource?.MapItemsRequest(this, new MapItemsRequestEventArgs(this) { MinZoom = ZoomLevel, MaxZoom = ZoomLevel, UpperLeft = UpperLeft, LowerRight = LowerRight });
        }
        /// <summary>Requests the layer's visible items again.</summary>
        public void Refresh()
        {
            RefreshVirtualSource();
        }
    }
}
namespace Telerik.Windows.Controls
{
    public class RadMap : ItemsControl
    {
        public static readonly DependencyProperty CenterProperty = DependencyProperty.Register("Center", typeof(Telerik.Windows.Controls.Map.Location), typeof(RadMap), new FrameworkPropertyMetadata(default(Telerik.Windows.Controls.Map.Location)));
        public Telerik.Windows.Controls.Map.Location Center { get { return (Telerik.Windows.Controls.Map.Location)GetValue(CenterProperty); } set { SetValue(CenterProperty, value); } }
        public static readonly DependencyProperty ZoomLevelProperty = DependencyProperty.Register("ZoomLevel", typeof(double), typeof(RadMap), new FrameworkPropertyMetadata(1));
        public double ZoomLevel { get { return (double)GetValue(ZoomLevelProperty); } set { SetValue(ZoomLevelProperty, value); } }
    }
}
