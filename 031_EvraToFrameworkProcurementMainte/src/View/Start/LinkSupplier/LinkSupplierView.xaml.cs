/*
 * Code-behind for a WPF user control that builds its markup-defined UI in the constructor and
 * handles hyperlink navigation requests by passing the clicked hyperlink to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.LinkSupplier
{
    /// <summary>
    /// Interaction logic for LinkSupplierView.xaml
    /// </summary>
    public partial class LinkSupplierView : UserControl
    {
        public LinkSupplierView()
        {
            InitializeComponent();
        }
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgument)
        {
            // The sender is cast straight to Hyperlink, so any other sender type throws
            // InvalidCastException; the target comes from the hyperlink itself, not from the event
            // argument's Uri.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
