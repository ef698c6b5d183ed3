/*
 * Time ruler item for one vessel position. It holds a time range built from the given tick count
 * and the position details for binding. Its cell coordinates are always 0 to 2.
 */
using System;

using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerCustomTickInfo : IEventInfo, ICellCoordinates
    {
        #region Fields

        private Range<long> timeRange;
        private VesselPostionDetailViewModel portDetails;

        #endregion

        #region Constructors

        public TimeRulerCustomTickInfo(long timeRange, VesselPostionDetailViewModel portDetails)
        {
            this.timeRange = new Range<long>(timeRange);
            this.portDetails = portDetails;
        }

        #endregion

        public Range<long> TimeRange
        {
            get { return this.timeRange; }
        }

        public Range<int> CellCoordinates
        {
            get { return new Range<int>(0, 2); }
        }

        public VesselPostionDetailViewModel PortDetails
        {
            get { return this.portDetails; }
        }
    }
}
