/*
 * Control that renders an overdue deadline tick on the time ruler. When DataItem changes to a
 * TimeRulerOverdueTickInfo, the DataContext becomes the underlying task rather than the tick info,
 * so the template binds straight to task properties. Assigning the same item again, or a value of
 * another type, leaves the DataContext untouched.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Core;
using Telerik.Windows.Rendering;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerOverdueContainer : Control, IDataContainer
    {
        #region Fields

        private object data;

        #endregion

        #region Constructor

        public TimeRulerOverdueContainer()
        {
            this.DefaultStyleKey = typeof(TimeRulerOverdueContainer);
        }

        #endregion

        #region IDataContainer implementation

        public object DataItem
        {
            get { return this.data; }
            set
            {
                if (this.data != value)
                {
                    this.data = value;

                    TimeRulerOverdueTickInfo timeRulerOverdueTickInfo = this.data as TimeRulerOverdueTickInfo;
                    if (timeRulerOverdueTickInfo != null)
                    {
                        this.DataContext = timeRulerOverdueTickInfo.Task;
                    }
                }
            }
        }

        #endregion
    }
}
