/*
 * Code-behind for a WPF view. Apart from loading its XAML-defined content, its only logic passes
 * each hyperlink's navigation request to a shared helper.
 */
using System.Windows;
using System.Windows.Documents;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.ReIssueFreightOrder
{
    /// <summary>
    /// Interaction logic for ReIssueFreightOrderView.xaml
    /// </summary>
    public partial class ReIssueFreightOrderView
    {
        public ReIssueFreightOrderView()
        {
            InitializeComponent();
        }
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast assumes this handler is attached only to Hyperlink elements; any other
            // sender throws InvalidCastException.
            Resource.Helpers.HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }


}
