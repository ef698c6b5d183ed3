/*
 * Time ruler behavior that yields exactly the base visible items, in the same order. Because it is
 * an iterator, the base call runs only when the result is enumerated.
 */
using System.Collections;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomBehavior : DefaultTimeRulerVisualizationBehavior
    {
        public override IEnumerable GetVisibleItems(TimeRulerVisualizationState state)
        {
            var items = base.GetVisibleItems(state);
            foreach (var item in items)
            {
                yield return item;
            }

        }
    }
}
