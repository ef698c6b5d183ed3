using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// The escalations of an office change to review, each with its approve or reject comment.
    /// </summary>
    public partial class OfficeMOCFinalReviewDialogView : UserControl
    {
        public OfficeMOCFinalReviewDialogView()
        {
            this.InitializeComponent();
        }
    }
}
