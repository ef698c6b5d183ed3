using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    /// <summary>
    /// Interaction logic for MocApprovalToProceedDialogView.xaml
    /// </summary>
    public partial class MocApprovalToProceedDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MocApprovalToProceedDialogView"/> class.
        /// </summary>
        public MocApprovalToProceedDialogView()
        {
            // InitializeComponent loads the dialog's markup; as a UserControl it does not open a
            // window itself, so the host places it inside a dialog.
            this.InitializeComponent();
        }
    }
}
