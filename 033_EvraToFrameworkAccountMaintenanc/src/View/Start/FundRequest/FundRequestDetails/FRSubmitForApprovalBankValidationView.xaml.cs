/*
 * Code-behind for a WPF view with no logic of its own; everything it shows is declared in its
 * XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FRSubmitForApprovalBankValidationView.xaml
    /// </summary>
    public partial class FRSubmitForApprovalBankValidationView
    {
        public FRSubmitForApprovalBankValidationView()
        {
            InitializeComponent();
        }
    }
}
