/*
 * Replaces the bars of rows whose item is a recurrence task with one bar per recurrence, each
 * followed by a resource label event that covers the next two and a half days; rows of any other
 * kind fall back to the base visualisation.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Draws each task row of the change plan's Gantt chart as its bars (the row's recurrences),
    /// each followed by the label of the person responsible; other rows are drawn as usual.
    /// </summary>
    public class TimeLineRecurrenceBehavior : DefaultGanttTimeLineVisualizationBehavior
    {
        private DateRange _visibleRange;

        public DateRange VisibleRange
        {
            get
            {
                return _visibleRange;
            }
            set
            {
                _visibleRange = value;
                this.OnPropertyChanged(() => VisibleRange);
            }
        }

        /// <summary>
        /// Sets the field directly, so no change notification is raised during construction.
        /// </summary>
        public TimeLineRecurrenceBehavior(DateRange visibleRange, int totalRecords)
        {
            _visibleRange = visibleRange;
        }

        protected override IEnumerable<IEventInfo> GetEventInfos(TimeLineVisualizationState state, HierarchicalItem hierarchicalItem)
        {
            var task = hierarchicalItem.SourceItem as RecurrenceMOCTaskBreakDownDetailViewModel;
            if (task == null)
            {
                foreach (var eventInfo in base.GetEventInfos(state, hierarchicalItem))
                {
                    yield return eventInfo;
                }
                yield break;
            }

            // A task with no recurrences yields nothing, so its row is left empty.
            foreach (GanttTask recurrence in task.Recurrences)
            {
                // Rounding through the state's rounder snaps the bar to the timeline's current
                // resolution.
                IDateRange rounded = state.Rounder.Round(new DateRange(recurrence.Start, recurrence.End));
                yield return new EventInfo(new Range<long>(rounded.Start.Ticks, rounded.End.Ticks), hierarchicalItem.Index, 0, null) { OriginalEvent = recurrence };
                task.IsResourceLeftAlign = false;
                // The label starts where the rounded bar ends and runs 2.5 days, so a bar ending
                // at midnight on day 10 gets a label running to noon on day 12; OriginalEvent is
                // the task, not the recurrence.
                yield return new TimeLineResourceEventInfo(new Range<long>(rounded.End.Ticks, rounded.End.AddDays(2.5).Ticks), hierarchicalItem.Index, 1, new Range<int>(0), false, false) { OriginalEvent = task };
            }
        }
    }
}
