using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Memo
{
    /// <summary>
    /// Interaction logic for FundReqMemoTabView.xaml
    /// </summary>
    public partial class FundReqMemoTabView : UserControl
    {
        public FundReqMemoTabView()
        {
            // Loads the markup, which shows the tab's header: the memo tab holds no data of its own.
            InitializeComponent();
        }
    }
}
