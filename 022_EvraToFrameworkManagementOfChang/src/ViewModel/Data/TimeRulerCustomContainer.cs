/*
 * A control that the time ruler renderer fills through DataItem; when the item is a
 * TimeRulerCustomTickInfo, it becomes the DataContext that the default style binds to.
 */
using System.Windows.Controls;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomContainer : Control, IDataContainer
    {
        private object data;

        public TimeRulerCustomContainer()
        {
            this.DefaultStyleKey = typeof(TimeRulerCustomContainer);
        }

        public object DataItem
        {
            get
            {
                return this.data;
            }
            set
            {
                // Assigning the same reference again does nothing. A value of another type still
                // replaces data, but DataContext keeps the previous tick.
                if (this.data != value)
                {
                    this.data = value;
                    var tickInfo = this.data as TimeRulerCustomTickInfo;
                    if (tickInfo != null)
                    {
                        this.DataContext = tickInfo;
                    }
                }
            }
        }
    }
}
