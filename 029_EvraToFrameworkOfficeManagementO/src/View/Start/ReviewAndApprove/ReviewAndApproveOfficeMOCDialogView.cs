/*
 * Code-behind for the review and approve dialog user control; its constructor only loads its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.ReviewAndApprove
{
    public partial class ReviewAndApproveOfficeMOCDialogView : UserControl
    {
        public ReviewAndApproveOfficeMOCDialogView()
        {
            InitializeComponent();
        }
    }
}
