/*
 * Code-behind that only constructs the tab view declared in the paired markup file.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqReceiptsTab
{
    /// <summary>
    /// Interaction logic for FundRequestReceiptsTabView.xaml
    /// </summary>
    public partial class FundRequestReceiptsTabView
    {
        public FundRequestReceiptsTabView()
        {
            // Creates the elements declared in markup; skipping this leaves the view without
            // content.
            InitializeComponent();
        }
    }
}
