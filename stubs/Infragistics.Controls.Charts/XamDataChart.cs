// Stand-in for the Infragistics data chart (XamDataChart, its axes, bar series and legend): a
// plain chart that holds the axes, series, items and settings its views give it and draws
// nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    /// <summary>Base of a control that hosts series: a chart or a map.</summary>
    public class SeriesViewer : Control
    {
    }

    public class XamDataChart : SeriesViewer
    {
        public static readonly DependencyProperty LegendProperty =
            DependencyProperty.Register("Legend", typeof(Legend), typeof(XamDataChart), new PropertyMetadata(null));

        public ObservableCollection<Axis> Axes { get; } = new ObservableCollection<Axis>();

        /// <summary>
        /// This is a plain collection, so adding a series here does not set its SeriesViewer, which
        /// stays null unless assigned; in Infragistics the hosting chart sets it.
        /// </summary>
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();

        public Legend Legend
        {
            get { return (Legend)GetValue(LegendProperty); }
            set { SetValue(LegendProperty, value); }
        }
    }

    public class Legend : ContentControl
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation), typeof(Legend), new PropertyMetadata(Orientation.Vertical));

        /// <summary>Whether the legend lists its items across or down.</summary>
        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
    }

    public class Axis : Control
    {
    }

    public class NumericXAxis : Axis
    {
        public static readonly DependencyProperty MinimumValueProperty =
            DependencyProperty.Register("MinimumValue", typeof(double), typeof(NumericXAxis), new PropertyMetadata(double.NaN));

        public double MinimumValue
        {
            get { return (double)GetValue(MinimumValueProperty); }
            set { SetValue(MinimumValueProperty, value); }
        }
    }

    public class NumericYAxis : Axis
    {
    }

    public class CategoryXAxis : Axis
    {
    }

    public class CategoryYAxis : Axis
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(CategoryYAxis), new PropertyMetadata(null));

        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(object), typeof(CategoryYAxis), new PropertyMetadata(null));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>Label of each category, such as "{Label}" for the item's Label property.</summary>
        public object Label
        {
            get { return GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
    }

    /// <summary>Base of a chart or map series: it knows the viewer that hosts it.</summary>
    public class Series : Control
    {
        public static readonly DependencyProperty SeriesViewerProperty =
            DependencyProperty.Register("SeriesViewer", typeof(SeriesViewer), typeof(Series), new PropertyMetadata(null));

        public SeriesViewer SeriesViewer
        {
            get { return (SeriesViewer)GetValue(SeriesViewerProperty); }
            set { SetValue(SeriesViewerProperty, value); }
        }
    }

    public class BarSeries : Series
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(BarSeries), new PropertyMetadata(null));

        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register("ValueMemberPath", typeof(string), typeof(BarSeries), new PropertyMetadata(null));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(BarSeries), new PropertyMetadata(null));

        /// <summary>
        /// Both axes are typed as any Axis here, so nothing checks that they fit; Infragistics
        /// types a bar series' XAxis as NumericXAxis and its YAxis as CategoryYAxis.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxis", typeof(Axis), typeof(BarSeries), new PropertyMetadata(null));

        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register("YAxis", typeof(Axis), typeof(BarSeries), new PropertyMetadata(null));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string ValueMemberPath
        {
            get { return (string)GetValue(ValueMemberPathProperty); }
            set { SetValue(ValueMemberPathProperty, value); }
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public Axis XAxis
        {
            get { return (Axis)GetValue(XAxisProperty); }
            set { SetValue(XAxisProperty, value); }
        }

        public Axis YAxis
        {
            get { return (Axis)GetValue(YAxisProperty); }
            set { SetValue(YAxisProperty, value); }
        }
    }
}
