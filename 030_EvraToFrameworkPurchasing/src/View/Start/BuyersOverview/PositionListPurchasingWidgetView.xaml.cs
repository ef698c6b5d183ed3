/*
 * Code-behind for a tile item that loads its XAML and routes hyperlink navigation requests from
 * that markup to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for PositionListPurchasingWidgetView.xaml
    /// </summary>
    public partial class PositionListPurchasingWidgetView : VTileViewItem
    {
        public PositionListPurchasingWidgetView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The sender is cast to Hyperlink, so attaching this handler to any other element type
        /// throws InvalidCastException.
        /// </summary>
        private void HyperlinkOnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The helper receives the whole Hyperlink, not just the URI from the event args.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

    }
}
