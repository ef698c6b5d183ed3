/*
 * Carries a defects tile: a title plus due, overdue, pending-closure, reschedule and new counts as
 * nullable ints, so a missing count stays null instead of 0; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewDefectsViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public int? DueCount { get; set; }
        public int? OverdueCount { get; set; }
        public int? PendingClosureCount { get; set; }
        public int? RescheduleCount { get; set; }
        public int? NewCount { get; set; }

        public OverviewDefectsViewModel(string key, int filterIndex) : base(key, filterIndex)
        {
            
        }

        /// <summary>
        /// Key and filter index keep their defaults, null and 0.
        /// </summary>
        public OverviewDefectsViewModel()
        {
        }
    }
}
