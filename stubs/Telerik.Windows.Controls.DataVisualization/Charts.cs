// Stand-in for Telerik UI for WPF charts, gauges and legend: plain controls that keep the
// series, axes and data this program gives them (no chart is drawn).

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
using System.Windows.Data;
using Telerik.Windows.Controls.ChartView;

namespace Telerik.Windows.Controls.ChartView
{
    public abstract class ChartSeries : Control
    {
        /// <summary>
        /// ValueBinding and CategoryBinding are only stored in this stub and nothing reads them,
        /// whereas Telerik's series use them to take each point's value and category from the
        /// ItemsSource items.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ChartSeries), new FrameworkPropertyMetadata(default(IEnumerable)));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public BindingBase ValueBinding { get; set; }
        public BindingBase CategoryBinding { get; set; }
    }
    public class PieSeries : ChartSeries
    {
    }
    public class DoughnutSeries : PieSeries
    {
    }
    public class AreaSeries : ChartSeries
    {
    }
    public class BarSeries : ChartSeries
    {
    }
    public class LineSeries : ChartSeries
    {
    }
    public abstract class Axis : Control
    {
    }
    public class LinearAxis : Axis
    {
    }
    public class CategoricalAxis : Axis
    {
    }
    public class DateTimeCategoricalAxis : Axis
    {
    }
    public class DateTimeContinuousAxis : Axis
    {
    }
}
namespace Telerik.Windows.Controls
{
    [System.Windows.Markup.ContentProperty("Series")]
    public abstract class RadChartBase : Control
    {
        public ObservableCollection<ChartSeries> Series { get; } = new ObservableCollection<ChartSeries>();
    }
    public class RadCartesianChart : RadChartBase
    {
        public static readonly DependencyProperty HorizontalAxisProperty = DependencyProperty.Register("HorizontalAxis", typeof(Axis), typeof(RadCartesianChart), new FrameworkPropertyMetadata(default(Axis)));
        public Axis HorizontalAxis { get { return (Axis)GetValue(HorizontalAxisProperty); } set { SetValue(HorizontalAxisProperty, value); } }
        public static readonly DependencyProperty VerticalAxisProperty = DependencyProperty.Register("VerticalAxis", typeof(Axis), typeof(RadCartesianChart), new FrameworkPropertyMetadata(default(Axis)));
        public Axis VerticalAxis { get { return (Axis)GetValue(VerticalAxisProperty); } set { SetValue(VerticalAxisProperty, value); } }
    }
    public class RadPieChart : RadChartBase
    {
    }
    public class RadLegend : Control
    {
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(IEnumerable), typeof(RadLegend), new FrameworkPropertyMetadata(default(IEnumerable)));
        public IEnumerable Items { get { return (IEnumerable)GetValue(ItemsProperty); } set { SetValue(ItemsProperty, value); } }
    }
    public class RadRadialGauge : ContentControl
    {
    }
    public class RadBarcode128 : Control
    {
        /// <summary>
        /// This stub only keeps Value and draws nothing, unlike Telerik's Code 128 barcode control,
        /// which draws the bars for the value.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(string), typeof(RadBarcode128), new FrameworkPropertyMetadata(default(string)));
        public string Value { get { return (string)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
namespace Telerik.Windows.Controls.Gauge
{
    public class GraphicIndicator : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(GraphicIndicator), new FrameworkPropertyMetadata(default(double)));
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
    public class Needle : GraphicIndicator
    {
    }
    public class RadialScale : Control
    {
        public ObservableCollection<GraphicIndicator> Indicators { get; } = new ObservableCollection<GraphicIndicator>();
        public static readonly DependencyProperty MinProperty = DependencyProperty.Register("Min", typeof(double), typeof(RadialScale), new FrameworkPropertyMetadata(default(double)));
        public double Min { get { return (double)GetValue(MinProperty); } set { SetValue(MinProperty, value); } }
        public static readonly DependencyProperty MaxProperty = DependencyProperty.Register("Max", typeof(double), typeof(RadialScale), new FrameworkPropertyMetadata(100));
        public double Max { get { return (double)GetValue(MaxProperty); } set { SetValue(MaxProperty, value); } }
    }
}
