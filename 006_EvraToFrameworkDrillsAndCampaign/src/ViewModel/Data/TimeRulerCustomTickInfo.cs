/*
 * A timeline ruler tick at a single point in time that also carries a vessel position detail for
 * its template to display.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using VPostionDetail = EvraTo.Framework.Common.Module.ViewModel.Vessel.VesselPostionDetailViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeRulerCustomTickInfo : IEventInfo, ICellCoordinates
    {
        private Range<long> timeRange;
        VPostionDetail portDetails;

        /// <summary>
        /// Gets the time range.
        /// </summary>
        /// <value>The time range.</value>
        public Range<long> TimeRange
        {
            get
            {
                return timeRange;
            }
        }

        /// <summary>
        /// Gets the cell index range consumed by this event.
        /// </summary>
        public Range<int> CellCoordinates
        {
            get
            {
                // A new range is returned on each read; every tick claims cells 0 to 2.
                return new Range<int>(0, 2);
            }
        }

        public VPostionDetail PortDetails
        {
            get { return portDetails; }
        }

        public TimeRulerCustomTickInfo(long timeRange, VPostionDetail portDetails)
        {
            // A zero-length range that starts and ends at the given tick value.
            this.timeRange = new Range<long>(timeRange);
            this.portDetails = portDetails;
        }
    }
}
