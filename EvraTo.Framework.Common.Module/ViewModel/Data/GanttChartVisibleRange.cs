/*
 * A bindable start and end date pair that implements Telerik's IDateRange, so a Gantt view can
 * read or set its visible span through properties that raise change notifications.
 */
using System;
using System.Linq.Expressions;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    public class GanttChartVisibleRange : BaseViewModel, IDateRange
    {
        #region Fields
        DateTime _start;
        DateTime _end;  
        #endregion

        #region Properties
        public DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
                // Set stores the value and raises the notification only when it differs from the
                // current one.
                Set(() => Start, ref _start, value);
            }
        }

        public DateTime End
        {
            get
            {
                return _end;
            }
            set
            {
                Set(() => End, ref _end, value);
            }
        }
        #endregion
        #region Constructor
        public GanttChartVisibleRange(DateTime start, DateTime end)
        {
            // Assigning through the properties raises notifications during construction; start and
            // end are stored exactly as given, with no ordering enforced.
            Start = start;
            End = end;
        }

        /// <summary>
        /// Both dates keep DateTime's default value until they are set.
        /// </summary>
        public GanttChartVisibleRange()
        {
        }
        #endregion
    }
}
