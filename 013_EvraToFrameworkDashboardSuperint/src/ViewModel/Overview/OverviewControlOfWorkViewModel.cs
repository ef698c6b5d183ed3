/*
 * Carries a control-of-work tile: a title, low, medium and high counts and an awaiting-approval
 * count, all plain ints that read 0 until set; contentKey and filterIndex go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewControlOfWorkViewModel : BaseOverviewViewModel
    {
        public OverviewControlOfWorkViewModel(string contentKey, string viewKey,int filterIndex) : base(contentKey, filterIndex)
        {
        }
        public OverviewControlOfWorkViewModel()
        {
        }

        public string Title { get; set; }
        public int LowCount { get; set; }
        public int MediumCount { get; set; }
        public int HighCount { get; set; }
        public int AwaitingApprovalCount { get; set; }
    }
}
