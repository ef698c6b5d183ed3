using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ApprovalToProceedDialogView.xaml
    /// </summary>
    public partial class ApprovalToProceedDialogView : UserControl
    {
        /// <summary>
        /// Intialize a new instance of the <see cref="ApprovalToProceedDialogView"/> class.
        /// </summary>
        public ApprovalToProceedDialogView()
        {
            // Builds the tab control and the Send To Office, Save and Cancel buttons.
            this.InitializeComponent();
        }
    }
}
