using System.Collections;
using System.Collections.Generic;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    /// <summary>
    /// Time ruler behavior that adds an overdue tick for each visible task that has a deadline,
    /// followed by the alternating band.
    /// </summary>
    public class TimeRulerDeadlineBehavior : DefaultTimeRulerVisualizationBehavior
    {
        public override IEnumerable GetVisibleItems(TimeRulerVisualizationState state)
        {
            foreach (object item in base.GetVisibleItems(state))
            {
                yield return item;
            }
            // Add TimeRulerOverdueTickInfo items for each visible certificate detail task
            var visibleItems = state.VisibleItems as IEnumerable<HierarchicalItem>;
            foreach (HierarchicalItem item in visibleItems)
            {
                CertificateDetailTask task = item.SourceItem as CertificateDetailTask;
                if (task?.GanttDeadLine != null)
                {
                    // Unlike the Gantt timeline, the deadline is used here without rounding.
                    yield return new TimeRulerOverdueTickInfo(task.GanttDeadLine.Value, task);
                }
            }

            // The dotted line is a separate container that follows the behavior visual elements.
            // This means it will be aligned according to time ruler overdue tick info items
            // while all other time ruler items are static.
            yield return new TimeRulerAlternatingInfo(state.VisibleRange);
        }

        public event System.EventHandler DataChanged;
    }
}
