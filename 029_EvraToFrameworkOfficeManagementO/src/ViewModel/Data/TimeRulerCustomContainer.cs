/*
 * Control that renders a TimeRulerCustomTickInfo in the time ruler, with its template bound
 * through DataContext.
 */
using System.Windows.Controls;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomContainer : Control, IDataContainer
    {
        object data;
        public TimeRulerCustomContainer()
        {
            DefaultStyleKey = typeof(TimeRulerCustomContainer);
        }
        public object DataItem
        {
            get
            {
                return data;
            }

            set
            {
                // Assigning the same reference again does nothing. An item of any other type is
                // stored but leaves the previous DataContext in place.
                if (data != value)
                {
                    data = value;
                    if (data is TimeRulerCustomTickInfo itemInfo)
                    {
                        DataContext = itemInfo;
                    }
                }
            }
        }
    }
}
