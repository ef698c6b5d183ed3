/*
 * Carries a maintenance tile: a title and due, overdue, rescheduled, for-approval and planned-for
 * counts as nullable ints, keeping an absent count null instead of 0; key and filter index go to
 * the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewMaintenanceViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public int? Due { get; set; }
        public int? Overdue { get; set; }
        public int? Rescheduled { get; set; }
        public int? ForApproval { get; set; }
        public int? PlannedFor { get; set; }
        
        public OverviewMaintenanceViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
        }

        public OverviewMaintenanceViewModel()
        {
        }
    }
}
