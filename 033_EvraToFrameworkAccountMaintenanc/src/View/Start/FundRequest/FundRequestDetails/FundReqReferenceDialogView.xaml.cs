/*
 * Code-behind for a WPF dialog view that adds nothing beyond building the content declared in its
 * markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FundReqReferenceDialogView.xaml
    /// </summary>
    public partial class FundReqReferenceDialogView
    {
        public FundReqReferenceDialogView()
        {
            InitializeComponent();
        }
    }
}
