/*
 * Code-behind for a WPF user control that builds its XAML layout on construction and passes
 * hyperlink navigation requests raised in that layout to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.WarehouseIssueOrder
{
    /// <summary>
    /// Interaction logic for WareCommunicationIssueOrderView.xaml
    /// </summary>
    public partial class WareCommunicationIssueOrderView : UserControl
    {
        #region Constructor        
        public WareCommunicationIssueOrderView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Events
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender is cast with as, so a sender of any other type reaches the helper as
            // null.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
        #endregion
    }
}
