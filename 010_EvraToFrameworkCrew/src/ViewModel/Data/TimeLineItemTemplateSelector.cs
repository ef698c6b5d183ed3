/*
 * Chooses the timeline template for each item from the crew service record behind it. The template
 * properties are set from outside, and SelectTemplate checks the record's flags in a fixed
 * priority order. Items that are not such records fall back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Timeline;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class TimeLineItemTemplateSelector : DataTemplateSelector
    {
        #region Properties...
        public DataTemplate TodayItemTemplate { get; set; }
        public DataTemplate ItemWithDurationTemplate { get; set; }
        /// <summary>
        /// Also returned for records whose CrewStatusId is blank, not only for overlaps.
        /// </summary>
        public DataTemplate OverlapItemTemplate { get; set; }

        public DataTemplate ItemWithoutDurationTemplate { get; set; }
        
        public DataTemplate AvailabilityItemTemplate { get; set; }

        public DataTemplate AvailabilityPrefOnboardItemtemplate { get; set; }

        public DataTemplate CrewTravelEventTemplate { get; set; }

        public DataTemplate CrewTrainingEventTemplate { get; set; }
        public DataTemplate CrewTrainingBookingEventTemplate { get; set; }
        public DataTemplate CadetProgramDetailsEventTemplate { get; set; }
        #endregion Properties
        
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var dataItem = item as TimelineDataItem;
            // Items arrive either wrapped in a TimelineDataItem or as the view model itself; both
            // resolve to the same record, and anything else gives null.
            var data = (dataItem == null) ? item as CrewServiceRecordViewModel : dataItem.DataItem as CrewServiceRecordViewModel;

            // The first matching check wins, so a travel record flagged as overlap still gets the
            // travel template. The Recordtype test is an exact, case-sensitive match on "Event".
            if (data == null)
                return base.SelectTemplate(item, container);
            else if (data.IsTravelRecord)
                return CrewTravelEventTemplate;
            else if (data.IsCalenderEventRecord)
                return CrewTrainingEventTemplate;
            else if (data.IsTrainingEventRecord)
                return CrewTrainingBookingEventTemplate;
            else if (data.IsCadetProgramDetailsEventRecord)
                return CadetProgramDetailsEventTemplate;
            else if (data.IsAvailabilityRecord)
                return AvailabilityItemTemplate;
            else if (data.IsPreferredOnBoard)
                return AvailabilityPrefOnboardItemtemplate;
            else if (data.Recordtype == "Event")
                return ItemWithoutDurationTemplate;
            else if (data.IsOverlap || string.IsNullOrWhiteSpace(data.CrewStatusId))
                return OverlapItemTemplate;
            else
                return ItemWithDurationTemplate;
        }
    }
}
