using System;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Start and End range the task Gantt chart shows.
    /// </summary>
    public class GanttChartVisibleRange : BaseViewModel, IDateRange
    {
        DateTime _start;
        DateTime _end;

        public DateTime Start
        {
            get { return _start; }
            set { Set(() => Start, ref _start, value); }
        }

        public DateTime End
        {
            get { return _end; }
            set { Set(() => End, ref _end, value); }
        }

        public GanttChartVisibleRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }
    }
}
