/*
 * Carries one activity tile: a title, a sort order, a navigation flag and counts held as nullable
 * ints, so an absent count stays null instead of 0; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewActivityViewModel: BaseOverviewViewModel
    {
        public OverviewActivityViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
        }

        /// <summary>
        /// Key and filter index keep their defaults, null and 0.
        /// </summary>
        public OverviewActivityViewModel()
        {
        }

        public string Title { get; set; }
        public int? Due { get; set; }
        public int? Overdue { get; set; }
        public int? Rescheduled { get; set; }
        public int? ForApproval { get; set; }
        public bool IsNavigationAllowed { get; set; }
        public int? NeverDone { get; set; }
        public int SortOrder { get; set; }
    }
}
