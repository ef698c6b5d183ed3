/*
 * Code-behind for a WPF dialog view; the constructor loads the markup, and no other behavior is
 * defined here.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FRSendReminderDialogView.xaml
    /// </summary>
    public partial class FRSendReminderDialogView
    {
        public FRSendReminderDialogView()
        {
            InitializeComponent();
        }
    }
}
