/*
 * Control that renders a vessel position tick on the time ruler. The rendering layer reassigns
 * DataItem as containers are reused. When the new item is a TimeRulerCustomTickInfo, it becomes
 * the DataContext, so the template can bind to PortDetails. Any other value keeps the previous
 * DataContext.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Core;
using Telerik.Windows.Rendering;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerCustomContainer : Control, IDataContainer
    {
        #region Fields

        private object data;

        #endregion

        #region Constructor

        public TimeRulerCustomContainer()
        {
            this.DefaultStyleKey = typeof(TimeRulerCustomContainer);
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

                    TimeRulerCustomTickInfo timeRulerOverdueTickInfo = this.data as TimeRulerCustomTickInfo;
                    if (timeRulerOverdueTickInfo != null)
                    {
                        this.DataContext = timeRulerOverdueTickInfo;
                    }
                }
            }
        }

        #endregion
    }
}
