/*
 * Carries a title and six nullable counts (all, approval, high, vessel approval, reopened, reduced
 * risk), so a missing count stays null; contentKey and filterIndex go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewJSAViewModel : BaseOverviewViewModel
    {
        public OverviewJSAViewModel(string contentKey, string viewKey,int filterIndex) : base(contentKey, filterIndex)
        {
        }

        /// <summary>
        /// Key and filter index keep their defaults, null and 0.
        /// </summary>
        public OverviewJSAViewModel()
        {
        }

        public string Title { get; set; }
        public int? All { get; set; }
        public int? Approval { get; set; }
        public int? High { get; set; }
        public int? VesselApproval { get; set; }
        public int? ReOpenedCount { get; set; }
        public int? ReducedRiskCount { get; set; }
    }
}
