/*
 * Code-behind for a WPF user control that loads its XAML markup when created and delegates each
 * hyperlink navigation request from that markup to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.WarehouseIssueOrder
{
    /// <summary>
    /// Interaction logic for WarehouseIssueOrderSelectDeliveryView.xaml
    /// </summary>
    public partial class WarehouseIssueOrderSelectDeliveryView : UserControl
    {
        #region Constructor        
        public WarehouseIssueOrderSelectDeliveryView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Events
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Only the sender, cast with as, is passed on, so a non-Hyperlink sender arrives as
            // null.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
        #endregion
    }
}
