/*
 * Adds a time ruler tick for each vessel position in PositionList, placed at its arrival time and
 * yielded after the default ruler items. With no list set, only the defaults are returned.
 */
using System.Collections;
using System.Collections.Generic;

using Telerik.Windows.Controls.Scheduling;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerCustomBehavior : DefaultTimeRulerVisualizationBehavior
    {
        public PostionListCollection PositionList { get; set; }

        public override IEnumerable GetVisibleItems(TimeRulerVisualizationState state)
        {
            IEnumerable items = base.GetVisibleItems(state);
            foreach (object item in items)
            {
                yield return item;
            }

            if (PositionList != null)
            { 
                foreach(VesselPostionDetailViewModel pos in PositionList) 
                {
                    // DateOfArrival must have a value; reading Value on a null arrival throws
                    // InvalidOperationException.
                    yield return new TimeRulerCustomTickInfo(pos.DateOfArrival.Value.Ticks, pos);
                }
            }
        }
    }
}
