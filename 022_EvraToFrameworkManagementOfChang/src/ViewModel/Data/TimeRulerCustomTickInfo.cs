/*
 * A time ruler item for a single tick value that also carries port details from a vessel position
 * view model. TimeRulerCustomContainerSelector maps it to TimeRulerCustomContainer, which takes it
 * as its DataContext. The time range and the port details are fixed when the item is constructed.
 */
using System.Windows.Controls;
using Telerik.Windows.Rendering;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomTickInfo : IEventInfo, ICellCoordinates
    {
        private Range<long> timeRange;

        public Range<long> TimeRange 
        { 
            get
            {
                return this.timeRange;
            }
        }

        public Range<int> CellCoordinates
        {
            get
            {
                // Always reports cells 0 to 2, building a new Range on each read.
                return new Range<int>(0, 2);
            }
        }

        public VesselPostionDetailViewModel PortDetails
        {
            get
            {
                return this.portDetails;
            }
        }

        /// <summary>
        /// Initializes a new instance of the TimeRulerCustomTickInfo
        /// </summary>
        /// <param name="timeRange">Time range in ticks.</param>
        public TimeRulerCustomTickInfo(long timeRange, VesselPostionDetailViewModel portDetails)
        {
            // The range is built from the one tick value passed in.
            this.timeRange = new Range<long>(timeRange);
            this.portDetails = portDetails;
        }

        private VesselPostionDetailViewModel portDetails;
    }
}
