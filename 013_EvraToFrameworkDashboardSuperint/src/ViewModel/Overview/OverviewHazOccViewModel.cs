/*
 * Carries a title and new, open, closed and mobile-observation counts as nullable ints, so an
 * unfilled count is null rather than 0; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal class OverviewHazOccViewModel : BaseOverviewViewModel
    {
        public OverviewHazOccViewModel(string key,int filterIndex) : base(key,filterIndex)
        {
        }

        public OverviewHazOccViewModel()
        {
        }

        public string Title { get; set; }
        public int? New { get; set; }
        public int? Open { get; set; }
        public int? Closed { get; set; }
        public int? MobileObservations { get; set; }
    }
}
