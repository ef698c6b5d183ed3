/*
 * Yields the items the default time ruler behavior returns, one at a time and in the same order.
 */
using System.Collections;
using Telerik.Windows.Controls.Scheduling;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomBehavior : DefaultTimeRulerVisualizationBehavior
    {
        public override IEnumerable GetVisibleItems(TimeRulerVisualizationState state)
        {
            // Runs only when enumeration begins, because the method is an iterator.
            var items = base.GetVisibleItems(state);

            foreach (var item in items)
            {
                yield return item;
            }
        }
    }
}
