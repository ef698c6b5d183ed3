/*
 * Carries overdue, due, not-planned and reschedule-requested counts as plain ints that read 0
 * until set; it has no title and must be built with a key and filter index.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewDrillAndCampaignViewModel : BaseOverviewViewModel
    {
        public int OverdueCount { get; set; }
        public int DueCount { get; set; }
        public int NotPlannedCount { get; set; }
        public int RescheduleRequestedCount { get; set; }

        public OverviewDrillAndCampaignViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
            
        }
    }
}
