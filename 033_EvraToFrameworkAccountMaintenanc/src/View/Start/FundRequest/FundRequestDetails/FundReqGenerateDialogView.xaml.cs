/*
 * Code-behind for a WPF dialog view; the constructor only loads the layout and named elements
 * defined in XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FundReqGenerateDialogView.xaml
    /// </summary>
    public partial class FundReqGenerateDialogView
    {
        public FundReqGenerateDialogView()
        {
            InitializeComponent();
        }
    }
}
