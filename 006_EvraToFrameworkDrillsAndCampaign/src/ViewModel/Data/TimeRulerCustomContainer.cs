using System.Windows.Controls;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// Represents an element that is used for visual presentation of <see cref="TimeRulerCustomTickInfo"/> instances.
    /// </summary>
    public class TimeRulerCustomContainer : Control, IDataContainer
    {
        /// <summary>
        /// The last item assigned, whether or not it is a tick.
        /// </summary>
        object data;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRulerCustomContainer"/> class.
        /// </summary>
        public TimeRulerCustomContainer()
        {            
            this.DefaultStyleKey = typeof(TimeRulerCustomContainer);                  
        }

        #region IDataContainer Members

        /// <summary>
        /// Gets or sets the data item represented by this container.
        /// </summary>
        public object DataItem
        {
            get
            {
                return this.data;
            }
            set
            {
                // Reassigning the same item is skipped. An item of another type is stored but
                // leaves the previous DataContext in place.
                if (this.data != value)
                {
                    this.data = value;
                    TimeRulerCustomTickInfo dataItem = this.data as TimeRulerCustomTickInfo;
                    if (dataItem != null)
                    {
                        this.DataContext = dataItem;                       
                    }                  
                }
            }
        }

        #endregion
    }
}
