/*
 * Carries a title and approval-pending, request-for-change and final-approval-pending counts as
 * plain ints that read 0 until set; contentKey and filterIndex go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewMocViewModel : BaseOverviewViewModel
    {
        public string Title { get; set; }
        public int ApprovalPendingCount { get; set; }
        public int RequestForChangeCount { get; set; }
        public int FinalApprovalPending { get; set; }
        public OverviewMocViewModel(string contentKey,int filterIndex) : base(contentKey,filterIndex)
        {
        }

        public OverviewMocViewModel()
        {
            
        }

    }
}
