/*
 * Code-behind for a WPF user control: the constructor loads the XAML-defined visual tree, and
 * hyperlink navigation requests wired in that XAML are forwarded to a common helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WarehouseIssueOrder
{
    /// <summary>
    /// Interaction logic for WarehouseIssueOrderDeliveryInfoView.xaml
    /// </summary>
    public partial class WarehouseIssueOrderDeliveryInfoView : UserControl
    {
        #region Constructor        
        public WarehouseIssueOrderDeliveryInfoView()
        {
            // Without this call the XAML content is never loaded and the control stays empty.
            this.InitializeComponent();
        }
        #endregion

        #region Events
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The event arguments are not used; only the sender reaches the helper.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
        #endregion
    }
}
