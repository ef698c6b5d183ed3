/*
 * Code-behind for a WPF view that loads its XAML content and passes hyperlink navigation requests
 * from that markup to a shared helper.
 */
using System.Windows.Documents;
using System.Windows.Navigation;

using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqContactsTab
{
    /// <summary>
    /// Interaction logic for FundReqConfigContactsTabView.xaml
    /// </summary>
    public partial class FundReqConfigContactsTabView
    {
        public FundReqConfigContactsTabView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast works only when a Hyperlink raised the event; any other sender throws an
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
