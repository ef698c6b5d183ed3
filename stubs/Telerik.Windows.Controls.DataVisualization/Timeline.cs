// Stand-in for Telerik UI for WPF's timeline: a plain items control that keeps its items,
// period and annotations (no time axis is drawn).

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

namespace Telerik.Windows.Controls.Timeline
{
    public class TimelineAnnotation : ContentControl
    {
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register("StartDate", typeof(DateTime), typeof(TimelineAnnotation), new FrameworkPropertyMetadata(default(DateTime)));
        public DateTime StartDate { get { return (DateTime)GetValue(StartDateProperty); } set { SetValue(StartDateProperty, value); } }
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan), typeof(TimelineAnnotation), new FrameworkPropertyMetadata(default(TimeSpan)));
        public TimeSpan Duration { get { return (TimeSpan)GetValue(DurationProperty); } set { SetValue(DurationProperty, value); } }
    }
    public class TimelineDataItem
    {
        public object DataItem { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan? Duration { get; set; }
    }
}
namespace Telerik.Windows.Controls
{
    public class RadTimeline : ItemsControl
    {
        public ObservableCollection<Telerik.Windows.Controls.Timeline.TimelineAnnotation> Annotations { get; } = new ObservableCollection<Telerik.Windows.Controls.Timeline.TimelineAnnotation>();
        public static readonly DependencyProperty PeriodStartProperty = DependencyProperty.Register("PeriodStart", typeof(DateTime), typeof(RadTimeline), new FrameworkPropertyMetadata(default(DateTime)));
        public DateTime PeriodStart { get { return (DateTime)GetValue(PeriodStartProperty); } set { SetValue(PeriodStartProperty, value); } }
        public static readonly DependencyProperty PeriodEndProperty = DependencyProperty.Register("PeriodEnd", typeof(DateTime), typeof(RadTimeline), new FrameworkPropertyMetadata(default(DateTime)));
        public DateTime PeriodEnd { get { return (DateTime)GetValue(PeriodEndProperty); } set { SetValue(PeriodEndProperty, value); } }
        public static readonly DependencyProperty VisiblePeriodStartProperty = DependencyProperty.Register("VisiblePeriodStart", typeof(DateTime), typeof(RadTimeline), new FrameworkPropertyMetadata(default(DateTime)));
        public DateTime VisiblePeriodStart { get { return (DateTime)GetValue(VisiblePeriodStartProperty); } set { SetValue(VisiblePeriodStartProperty, value); } }
        public static readonly DependencyProperty VisiblePeriodEndProperty = DependencyProperty.Register("VisiblePeriodEnd", typeof(DateTime), typeof(RadTimeline), new FrameworkPropertyMetadata(default(DateTime)));
        public DateTime VisiblePeriodEnd { get { return (DateTime)GetValue(VisiblePeriodEndProperty); } set { SetValue(VisiblePeriodEndProperty, value); } }
        /// <summary>
        /// StartPath and DurationPath are only stored in this stub and nothing reads them, whereas
        /// Telerik's timeline reads each item's start and duration through these paths to place it
        /// on the time axis.
        /// </summary>
        public static readonly DependencyProperty StartPathProperty = DependencyProperty.Register("StartPath", typeof(string), typeof(RadTimeline), new FrameworkPropertyMetadata(default(string)));
        public string StartPath { get { return (string)GetValue(StartPathProperty); } set { SetValue(StartPathProperty, value); } }
        public static readonly DependencyProperty DurationPathProperty = DependencyProperty.Register("DurationPath", typeof(string), typeof(RadTimeline), new FrameworkPropertyMetadata(default(string)));
        public string DurationPath { get { return (string)GetValue(DurationPathProperty); } set { SetValue(DurationPathProperty, value); } }
    }
    /// <summary>A period from Start to End (the timeline's visible period).</summary>
    public struct SelectionRange<T>
    {
        public SelectionRange(T start, T end) { Start = start; End = end; }
        public T Start { get; set; }
        public T End { get; set; }
    }
}
