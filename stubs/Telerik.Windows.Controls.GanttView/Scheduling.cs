// Stand-in for Telerik UI for WPF's scheduling core shared by the Gantt and schedule views:
// time ranges, event infos, tick intervals, and the time ruler / time line visualization
// behaviours and container selectors that this program's timeline classes derive from.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;

namespace Telerik.Windows.Core
{
    /// <summary>A closed range of values (ticks, row indexes).</summary>
    public class Range<T> : IEquatable<Range<T>> where T : IComparable<T>
    {
        public Range(T value) : this(value, value) { }

        public Range(T start, T end)
        {
            Start = start;
            End = end;
        }

        public T Start { get; }
        public T End { get; }

        public bool IntersectsWith(Range<T> other)
        {
            return other != null && Start.CompareTo(other.End) <= 0 && other.Start.CompareTo(End) <= 0;
        }

        public bool Equals(Range<T> other)
        {
            return !ReferenceEquals(other, null) && EqualityComparer<T>.Default.Equals(Start, other.Start) && EqualityComparer<T>.Default.Equals(End, other.End);
        }

        public override bool Equals(object obj) { return Equals(obj as Range<T>); }
        public override int GetHashCode() { return EqualityComparer<T>.Default.GetHashCode(Start) * 31 + EqualityComparer<T>.Default.GetHashCode(End); }
        public static bool operator ==(Range<T> left, Range<T> right) { return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right); }
        public static bool operator !=(Range<T> left, Range<T> right) { return !(left == right); }
    }

    public abstract class PlatformIndependentFreezable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Every change notification passes here, so a derived class can act on it first.</summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            OnPropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);
        }

        /// <summary>Makes the instance that a copy of this object starts from.</summary>
        protected virtual PlatformIndependentFreezable CreateInstanceOverride()
        {
            return (PlatformIndependentFreezable)Activator.CreateInstance(GetType());
        }
    }
}

namespace Telerik.Windows.Controls
{
    public interface IDateRange
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
    }
}

namespace Telerik.Windows.Controls.Scheduling
{
    using Telerik.Windows.Core;

    public interface IEventInfo
    {
        Range<long> TimeRange { get; }
    }

    public interface ICellCoordinates
    {
        Range<int> CellCoordinates { get; }
    }

    public interface IGroupCellCoordinates : ICellCoordinates
    {
    }

    public class DateRange : IDateRange
    {
        public DateRange() { }

        public DateRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    /// <summary>An event drawn over a range of rows.</summary>
    public class SlotInfo : IEventInfo, IGroupCellCoordinates
    {
        public SlotInfo(Range<long> timeRange, int startIndex, int endIndex)
        {
            TimeRange = timeRange;
            CellCoordinates = new Range<int>(startIndex, endIndex);
        }

        public Range<long> TimeRange { get; }
        public Range<int> CellCoordinates { get; }

        public override bool Equals(object obj)
        {
            return obj is SlotInfo other && other.GetType() == GetType() && other.TimeRange == TimeRange && other.CellCoordinates == CellCoordinates;
        }

        public override int GetHashCode() { return TimeRange.GetHashCode() ^ CellCoordinates.GetHashCode(); }
    }

    /// <summary>An event drawn in one row of the time line.</summary>
    public class EventInfo : IEventInfo, ICellCoordinates
    {
        public EventInfo(Range<long> timeRange, int index, int intersectingRowsCount, Range<int> intersectingGroupCoordinates)
            : this(timeRange, index, intersectingRowsCount, intersectingGroupCoordinates, false, false)
        {
        }

        public EventInfo(Range<long> timeRange, int index, int intersectingRowsCount, Range<int> intersectingGroupCoordinates, bool isSummary, bool isMilestone)
        {
            TimeRange = timeRange;
            Index = index;
            IntersectingRowsCount = intersectingRowsCount;
            IntersectingGroupCoordinates = intersectingGroupCoordinates;
            IsSummary = isSummary;
            IsMilestone = isMilestone;
        }

        public Range<long> TimeRange { get; }
        public int Index { get; }
        public int IntersectingRowsCount { get; }
        public Range<int> IntersectingGroupCoordinates { get; }
        public bool IsSummary { get; }
        public bool IsMilestone { get; }
        public Range<int> CellCoordinates { get { return new Range<int>(Index); } }
        public object OriginalEvent { get; set; }
    }

    public enum TimeRulerTickInterval
    {
        Minute,
        Hour,
        Day,
        Week,
        Month,
        Year
    }

    public abstract class TickIntervalBase
    {
        protected abstract string FormatValue(Range<long> timeRange);
        public abstract long GetAverageLength();
        protected abstract DateTime GetFirst(DateTime dateTime, DayOfWeek firstDayOfWeek);
        protected abstract DateTime GetNext(DateTime dateTime);
    }

    /// <summary>A row of the Gantt view: the task it shows and its index.</summary>
    public class HierarchicalItem
    {
        public HierarchicalItem(object sourceItem, int index)
        {
            SourceItem = sourceItem;
            Index = index;
        }

        public object SourceItem { get; }
        public int Index { get; }
    }

    /// <summary>Rounds date ranges to the view's time resolution.</summary>
    public class DateRangeRounder
    {
        public IDateRange Round(IDateRange range)
        {
            // In this stub the dates come back unchanged in a new DateRange, with none of the
            // rounding that Telerik's rounder applies.
            return range == null ? null : new DateRange(range.Start, range.End);
        }
    }

    public class TimeLineVisualizationState
    {
        public TimeLineVisualizationState(IDateRange visibleRange)
        {
            VisibleRange = visibleRange;
            VisibleTimeRange = new Range<long>(visibleRange.Start.Ticks, visibleRange.End.Ticks);
        }

        public IDateRange VisibleRange { get; }
        public Range<long> VisibleTimeRange { get; }
        public DateRangeRounder Rounder { get; } = new DateRangeRounder();
    }

    public class TimeRulerVisualizationState
    {
        public TimeRulerVisualizationState(Range<long> visibleRange, IEnumerable visibleItems)
        {
            VisibleRange = visibleRange;
            VisibleItems = visibleItems;
        }

        public Range<long> VisibleRange { get; }
        public IEnumerable VisibleItems { get; }
    }

    public interface ITimeRulerVisualizationBehavior
    {
        IEnumerable GetVisibleItems(TimeRulerVisualizationState state);
    }

    public interface ITimeLineVisualizationBehavior
    {
        IEnumerable GetVisibleItems(TimeLineVisualizationState state);
    }

    /// <summary>Yields the ticks of the time ruler: one per day of the visible range.</summary>
    public class DefaultTimeRulerVisualizationBehavior : ITimeRulerVisualizationBehavior
    {
        /// <summary>
        /// Unlike Telerik's behaviour, which takes its ticks from the ruler's tick intervals and
        /// zoom, this stub always yields whole days at cell 0. For example, a range from Monday
        /// 10:00 to Wednesday 09:00 gives three day slots, and the first starts at Monday midnight.
        /// </summary>
        public virtual IEnumerable GetVisibleItems(TimeRulerVisualizationState state)
        {
            if (state?.VisibleRange == null)
                yield break;
            var end = new DateTime(state.VisibleRange.End);
            for (var day = new DateTime(state.VisibleRange.Start).Date; day <= end; day = day.AddDays(1))
                yield return new SlotInfo(new Range<long>(day.Ticks, day.AddDays(1).Ticks), 0, 0);
        }
    }

    public class SchedulingLinkState
    {
        public object SourceItem { get; set; }
        public object TargetItem { get; set; }
    }
}

namespace Telerik.Windows.Rendering
{
    /// <summary>A visual that shows one event info of a time line or time ruler.</summary>
    public interface IDataContainer
    {
        object DataItem { get; set; }
    }
}

namespace Telerik.Windows.Rendering.Virtualization
{
    /// <summary>Names the container type that a container selector picks for an item.</summary>
    public sealed class ContainerTypeIdentifier
    {
        private ContainerTypeIdentifier(Type containerType)
        {
            ContainerType = containerType;
        }

        public Type ContainerType { get; }

        public static ContainerTypeIdentifier FromType<T>() where T : FrameworkElement, new()
        {
            return new ContainerTypeIdentifier(typeof(T));
        }

        public FrameworkElement CreateContainer()
        {
            return (FrameworkElement)Activator.CreateInstance(ContainerType);
        }
    }
}

namespace Telerik.Windows.Controls.Scheduling
{
    using Telerik.Windows.Rendering.Virtualization;

    public class DefaultTimeRulerContainerSelector
    {
        /// <summary>Null: the view shows the item with its default tick container.</summary>
        public virtual ContainerTypeIdentifier GetContainerType(object item)
        {
            return null;
        }
    }
}
