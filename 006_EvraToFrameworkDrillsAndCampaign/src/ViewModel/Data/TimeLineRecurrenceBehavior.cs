/*
 * A Telerik Gantt timeline behavior that decides which visual items each row produces. For a
 * RecurrenceDrillAndCampaignDetailViewModel row, it yields one recurrence event per occurrence. It
 * also yields a resource label after an occurrence when no other occurrence starts within about
 * two days of it. Every row then gets daily interval ticks across the visible range and a deadline
 * marker at the time the behavior was created. TimeLineRecurrenceContainerSelector maps each of
 * these event types to its container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineRecurrenceBehavior : DefaultGanttTimeLineVisualizationBehavior
    {
        /// <summary>
        /// The field behind VisibleRange; the setter raises a property change notification.
        /// </summary>
        private DateRange _visibleRange;
        /// <summary>
        /// Set once to the construction time and not updated afterwards, so the deadline marker
        /// stays where it was when the behavior was created.
        /// </summary>
        DateTime projectDeadLine;
        int totalRecords;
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

        public TimeLineRecurrenceBehavior(DateRange visibleRange, int totalRecords)
        {
            _visibleRange = visibleRange;
            projectDeadLine = DateTime.Now;
            this.totalRecords = totalRecords;
        }

        /// <summary>
        /// base.GetEventInfos is not called here, so this method alone decides what each row draws.
        /// </summary>
        protected override IEnumerable<IEventInfo> GetEventInfos(TimeLineVisualizationState state, HierarchicalItem hierarchicalItem)
        {
            if (hierarchicalItem.SourceItem is RecurrenceDrillAndCampaignDetailViewModel)
            {
                var recurringTask = hierarchicalItem.SourceItem as RecurrenceDrillAndCampaignDetailViewModel;
                if (recurringTask != null)
                    foreach (DrillAndCampaignDetailViewModel recurrence in recurringTask.Recurrences)
                    {
                        // The state's Rounder snaps the occurrence's start and end to the
                        // timeline's current cell boundaries before they are converted to ticks.
                        IDateRange roundedRecurrence = state.Rounder.Round(new DateRange(recurrence.Start, recurrence.End));
                        Range<long> range = new Range<long>((long)roundedRecurrence.Start.Ticks, roundedRecurrence.End.Ticks);
                        yield return new TimeLineRecurrenceEventInfo(range, hierarchicalItem.Index) { OriginalEvent = recurrence, };
                        recurringTask.IsResourceLeftAlign = false;
                        // The label is added only if no other occurrence starts in the window from
                        // End plus one minute to End plus two days and one minute. For example, if
                        // one occurrence ends 5 Mar 23:59, another starting on 7 Mar falls in that
                        // window and suppresses the label. When added, the label spans 2.5 days
                        // from the rounded end.
                        if (!recurringTask.Recurrences.Any(obj => obj.Start >= recurrence.End.AddMinutes(1) && obj.Start <= (recurrence.End.AddDays(2).AddMinutes(1))))
                            yield return new TimeLineResourceEventInfo(
new Range<long>(roundedRecurrence.End.Ticks, roundedRecurrence.End.AddDays(2.5).Ticks), hierarchicalItem.Index, 1, new Range<int>(0), false, false) { OriginalEvent = hierarchicalItem.SourceItem };
                    }
            }
            var dateRange = hierarchicalItem.SourceItem as IDateRange;
            // Ticks start on the first day of the month containing the visible start, not on the
            // visible start itself.
            DateTime currentDate = new DateTime(_visibleRange.Start.Year, _visibleRange.Start.Month, 1);
            // isMonth stays false in this method, so one zero-length tick is produced for each day
            // up to the visible end, on every row.
            bool isMonth = false;
            while (_visibleRange.End > currentDate)
            {
                var range = new Range<long>(currentDate.Ticks, currentDate.Ticks);
                if (isMonth)
                {
                    currentDate = currentDate.AddMonths(1);
                }
                else
                {
                    currentDate = currentDate.AddDays(1);
                }
                yield return new IntervalEventInfo(range, hierarchicalItem.Index);
            }
            yield return new ProjectDeadlineEventInfo(new Range<long>(projectDeadLine.Ticks), 0, 2500);
        }

        /// <summary>
        /// Passes through the base behavior's default event infos unchanged.
        /// </summary>
        IEnumerable<IEventInfo> GetTasks(TimeLineVisualizationState state, HierarchicalItem hierarchicalItem)
        {
            foreach (var eventInfo  in base.GetEventInfos(state, hierarchicalItem))
            {
                yield return eventInfo;
            }
        }

        /// <summary>
        /// Yields the same per-occurrence recurrence events as GetEventInfos but with no resource
        /// labels, and treats each item in Recurrences as a GanttTask.
        /// </summary>
        IEnumerable<IEventInfo> GetAllChildren(TimeLineVisualizationState state, int index, HierarchicalItem hierarchicalItem)
        {
            var recurringTask = hierarchicalItem.SourceItem as RecurrenceDrillAndCampaignDetailViewModel;
            if(recurringTask != null)
            foreach (GanttTask recurrence in recurringTask.Recurrences)
            {
                IDateRange roundedRecurrence = state.Rounder.Round(new DateRange(recurrence.Start, recurrence.End));
                Range<long> range = new Range<long>((long)roundedRecurrence.Start.Ticks, roundedRecurrence.End.Ticks);
                yield return new TimeLineRecurrenceEventInfo(range, hierarchicalItem.Index) { OriginalEvent = recurrence };
            }
        }
    }
}
