/*
 * Event info for the alternating time ruler strip. It covers the time range it was given and
 * always reports the same cell coordinates, built from the value 3.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerAlternatingInfo : IEventInfo, ICellCoordinates
    {
        #region Fields

        private Range<long> timeRange;

        #endregion

        public TimeRulerAlternatingInfo(Range<long> timeRange)
        {
            this.timeRange = timeRange;
        }

        public Range<long> TimeRange
        {
            get { return this.timeRange; }
        }

        public Range<int> CellCoordinates
        {
            get { return new Range<int>(3); }
        }
    }
}
