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
            // Loads the markup, which is only an empty Grid, so this view shows nothing of its
            // own.
            InitializeComponent();
        }
    }
}
