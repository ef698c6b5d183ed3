/*
 * Code-behind with no logic of its own; its content comes entirely from its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqMemosTab
{
    /// <summary>
    /// Interaction logic for FundRequestMemoDetailsView.xaml
    /// </summary>
    public partial class FundRequestMemoDetailsView
    {
        public FundRequestMemoDetailsView()
        {
            // Builds the markup's element tree, so it must run before any element is used.
            InitializeComponent();
        }
    }
}
