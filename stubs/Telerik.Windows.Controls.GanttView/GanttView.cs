// Stand-in for Telerik UI for WPF's Gantt view (RadGanttView, GanttTask, its columns and time
// line behaviours): the view lists its tasks in its columns; the time line area is drawn by the
// behaviours this program supplies, which here only compute their event infos.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using Telerik.Windows.Rendering.Virtualization;

namespace Telerik.Windows.Controls.GanttView
{
    /// <summary>A task of the Gantt view: a named date range with child tasks and dependencies.</summary>
    public class GanttTask : PlatformIndependentFreezable, IDateRange
    {
        private DateTime _start;
        private DateTime _end;
        private string _title;

        public GanttTask() { }

        public GanttTask(DateTime start, DateTime end, string title)
        {
            _start = start;
            _end = end;
            _title = title;
        }

        public DateTime Start { get { return _start; } set { _start = value; OnPropertyChanged("Start"); } }
        public DateTime End { get { return _end; } set { _end = value; OnPropertyChanged("End"); } }
        public string Title { get { return _title; } set { _title = value; OnPropertyChanged("Title"); } }
        public ObservableCollection<GanttTask> Children { get; } = new ObservableCollection<GanttTask>();
        public ObservableCollection<Dependency> Dependencies { get; } = new ObservableCollection<Dependency>();
    }

    /// <summary>A dependency of a task on the task it follows (drawn as an arrow from that task).</summary>
    public class Dependency
    {
        public GanttTask FromTask { get; set; }
    }

    /// <summary>Yields one event info per visible task row.</summary>
    public class DefaultGanttTimeLineVisualizationBehavior : PlatformIndependentFreezable, ITimeLineVisualizationBehavior
    {
        public IEnumerable GetVisibleItems(TimeLineVisualizationState state)
        {
            return Enumerable.Empty<object>();
        }

        protected virtual IEnumerable<IEventInfo> GetEventInfos(TimeLineVisualizationState state, HierarchicalItem hierarchicalItem)
        {
            if (hierarchicalItem?.SourceItem is IDateRange range)
            {
                var rounded = state.Rounder.Round(range);
                yield return new EventInfo(new Range<long>(rounded.Start.Ticks, rounded.End.Ticks), hierarchicalItem.Index, 1, new Range<int>(0));
            }
        }
    }

    public class DefaultTimeLineContainerSelector
    {
        /// <summary>Null: the view shows the item with its default event container.</summary>
        public virtual ContainerTypeIdentifier GetContainerType(object item)
        {
            return null;
        }
    }

    /// <summary>Decides whether the user may link tasks by dragging.</summary>
    public class GanttDragDependenciesBehavior : PlatformIndependentFreezable
    {
        protected virtual bool CanStartLink(SchedulingLinkState state)
        {
            return true;
        }

        protected virtual bool CanLink(SchedulingLinkState state)
        {
            return state?.SourceItem != null && state.TargetItem != null && state.SourceItem != state.TargetItem;
        }

        /// <summary>Ends a drag that links the source task to the target task.</summary>
        protected virtual void Link(SchedulingLinkState state)
        {
        }

        /// <summary>Ends a drag that links nothing.</summary>
        protected virtual void LinkCanceled(SchedulingLinkState state)
        {
        }
    }

    /// <summary>A column of the Gantt view's grid part.</summary>
    public class ColumnDefinition : DependencyObject
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ColumnDefinition));
        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(ColumnDefinition), new FrameworkPropertyMetadata(double.NaN));
        public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public BindingBase MemberBinding { get; set; }
        public DataTemplate CellTemplate { get; set; }
    }

    public class TreeColumnDefinition : ColumnDefinition
    {
    }
}

namespace Telerik.Windows.Controls
{
    using Telerik.Windows.Controls.GanttView;

    /// <summary>Lists its tasks (and their children) with the defined columns.</summary>
    public class RadGanttView : ListView
    {
        public RadGanttView()
        {
            Columns.CollectionChanged += (s, e) => RebuildView();
            ScrollingService = new GanttScrollingService(this);
        }

        /// <summary>Scrolls the list to a date.</summary>
        public GanttScrollingService ScrollingService { get; }

        public ObservableCollection<ColumnDefinition> Columns { get; } = new ObservableCollection<ColumnDefinition>();

        public static readonly DependencyProperty TasksSourceProperty = DependencyProperty.Register("TasksSource", typeof(IEnumerable), typeof(RadGanttView), new FrameworkPropertyMetadata(null, (d, e) => ((RadGanttView)d).ItemsSource = (IEnumerable)e.NewValue));
        public IEnumerable TasksSource { get { return (IEnumerable)GetValue(TasksSourceProperty); } set { SetValue(TasksSourceProperty, value); } }
        public static readonly DependencyProperty VisibleRangeProperty = DependencyProperty.Register("VisibleRange", typeof(IDateRange), typeof(RadGanttView));
        public IDateRange VisibleRange { get { return (IDateRange)GetValue(VisibleRangeProperty); } set { SetValue(VisibleRangeProperty, value); } }

        private void RebuildView()
        {
            var view = new System.Windows.Controls.GridView();
            foreach (var column in Columns)
            {
                var display = new System.Windows.Controls.GridViewColumn { Header = column.Header, CellTemplate = column.CellTemplate };
                if (column.CellTemplate == null)
                    display.DisplayMemberBinding = column.MemberBinding;
                if (!double.IsNaN(column.Width))
                    display.Width = column.Width;
                view.Columns.Add(display);
            }
            View = view;
        }
    }
}

namespace Telerik.Windows.Controls.GanttView
{
    using System;
    using System.Linq;

    /// <summary>Brings the first task that runs on or after a date into view.</summary>
    public class GanttScrollingService
    {
        private readonly RadGanttView _owner;

        internal GanttScrollingService(RadGanttView owner)
        {
            _owner = owner;
        }

        public void ScrollToDateTime(DateTime dateTime)
        {
            var task = _owner.Items.OfType<IDateRange>().FirstOrDefault(x => x.End >= dateTime);
            if (task != null)
            {
                _owner.ScrollIntoView(task);
            }
        }
    }
}
