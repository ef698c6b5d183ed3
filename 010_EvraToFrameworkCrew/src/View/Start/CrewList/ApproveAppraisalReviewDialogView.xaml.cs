namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for ApproveAppraisalReviewDialogView.xaml
    /// </summary>
    public partial class ApproveAppraisalReviewDialogView
    {
        /// <summary>
        /// Initialized dialog boc
        /// </summary>
        public ApproveAppraisalReviewDialogView()
        {
            // The base type is declared in another part of this partial class, and this call
            // builds that part's XAML content.
            this.InitializeComponent();
        }
    }
}
