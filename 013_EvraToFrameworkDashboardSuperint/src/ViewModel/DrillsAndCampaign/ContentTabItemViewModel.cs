using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign
{
    /// <summary>
    /// One drills and campaign tab (not planned, due, overdue, reschedule requested) with its count.
    /// </summary>
    class ContentTabItemViewModel : TabItemViewModel
    {
        private int _count;
        private DrillCampaignActivityCategoryType _contentType;

        public DrillCampaignActivityCategoryType ContentType
        {
            get { return _contentType; }
            set { Set(ref _contentType, value, "ContentType"); }
        }

        public int Count
        {
            get { return _count; }
            set { Set(ref _count, value, "Count"); }
        }
    }
}
