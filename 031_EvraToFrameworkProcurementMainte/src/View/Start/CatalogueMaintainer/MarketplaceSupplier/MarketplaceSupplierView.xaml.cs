/*
 * Code-behind for a WPF user control whose XAML hyperlinks pass navigation requests to a shared
 * helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.MarketplaceSupplier
{
    public partial class MarketplaceSupplierView : UserControl
    {
        #region constructor
        public MarketplaceSupplierView()
        {
            InitializeComponent();
        }
        #endregion

        #region events
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The cast requires the sender to be a Hyperlink; any other sender throws
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
        #endregion
    }
}
