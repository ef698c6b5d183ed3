namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MocSendToOfficeSaveConfirmationDialogView.xaml.
    /// </summary>
    public partial class MocSendToOfficeSaveConfirmationDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MocSendToOfficeSaveConfirmationDialogView" /> class.
        /// </summary>
        public MocSendToOfficeSaveConfirmationDialogView()
        {
            // Builds the confirmation dialog with separate draft and send groups; both buttons,
            // and the message text blocks, exist only after this call.
            this.InitializeComponent();
        }
    }
}
