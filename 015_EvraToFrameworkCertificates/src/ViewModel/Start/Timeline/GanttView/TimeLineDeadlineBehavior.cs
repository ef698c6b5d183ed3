/*
 * Extends the Gantt timeline's per-row event infos. Besides the defaults, each row whose source is
 * a CertificateDetailTask with a deadline yields a deadline marker. Every row also yields a
 * project deadline info spanning row 0 to the row count. The deadline date and the row count are
 * fixed when the behavior is constructed. A container selector maps these extra infos to their
 * controls.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeLineDeadlineBehavior : DefaultGanttTimeLineVisualizationBehavior
    {
        DateTime projectDeadLine;
        int totalItem = 0;
        public TimeLineDeadlineBehavior(DateTime deadLine, int itemsCount)
        {
            this.projectDeadLine = deadLine;
            totalItem = itemsCount;
        }
        protected override IEnumerable<IEventInfo> GetEventInfos(TimeLineVisualizationState state, HierarchicalItem hierarchicalItem)
        {
            foreach (IEventInfo eventInfo in base.GetEventInfos(state, hierarchicalItem))
            {
                yield return eventInfo;
            }

            var sourceItem = hierarchicalItem.SourceItem as IDateRange;
            var roundedRange = state.Rounder.Round(sourceItem);

            #region for month indicator
            DateTime today = DateTime.Today.AddYears(roundedRange.Start.Year - DateTime.Today.Year);
            while (DateTime.Now.AddMonths(1) > today)
            {
                Range<long> range = new Range<long>(today.Ticks, today.Ticks);
                today = today.AddDays(1);
            }
            #endregion

            //// Add TimeLineDeadlineEventInfo for each visible task with deadline
            CertificateDetailTask task = hierarchicalItem.SourceItem as CertificateDetailTask;
            DateTime? deadline = task?.GanttDeadLine;
            if (deadline.HasValue)
            {
                // The deadline is rounded as a zero-length range by the timeline's rounder, so the
                // marker snaps to the same grid as the task bars. It is emitted only when that
                // rounded range overlaps the visible time range.
                IDateRange roundedDeadline = state.Rounder.Round(new DateRange(deadline.Value, deadline.Value));
                Range<long> deadlineRange = new Range<long>(roundedDeadline.Start.Ticks, roundedDeadline.End.Ticks);
                if (deadlineRange.IntersectsWith(state.VisibleTimeRange))
                {
                    yield return new TimeLineDeadlineEventInfo(deadlineRange, hierarchicalItem.Index, hierarchicalItem.SourceItem as CertificateDetailTask);
                }
            }
            // Yielded once for every row that passes through this method, each time spanning rows
            // 0 to totalItem at the project deadline's ticks.
            yield return new ProjectDeadlineEventInfo(new Range<long>(this.projectDeadLine.Ticks), 0, totalItem);
        }
    }
}
