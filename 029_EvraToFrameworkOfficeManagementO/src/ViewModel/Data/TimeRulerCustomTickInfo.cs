/*
 * Time ruler item that pairs one tick position with a vessel's position details. It implements
 * IEventInfo and ICellCoordinates so the ruler can place it, and all its values are fixed when it
 * is constructed.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomTickInfo : Telerik.Windows.Controls.Scheduling.IEventInfo, Telerik.Windows.Controls.Scheduling.ICellCoordinates
    {
        private Range<long> timeRange;
        private VesselPostionDetailViewModel portDetails;

        public Range<long> TimeRange
        {
            get
            {
                return this.timeRange;
            }
        }

        public Range<int> CellCoordinates
        {
            // Always spans cells 0 to 2, whatever the time, so every tick covers the same rows.
            get { return new Range<int>(0, 2); }
        }

        public VesselPostionDetailViewModel PortDetails
        {
            get
            {
                return portDetails;
            }
        }
      
        public TimeRulerCustomTickInfo(long timeRange, VesselPostionDetailViewModel portDetails)
        {
            // The range is built from the single long passed in, so each tick is one point in time
            // rather than a span.
            this.timeRange = new Range<long>(timeRange);
            this.portDetails = portDetails;

        }
    }
}
