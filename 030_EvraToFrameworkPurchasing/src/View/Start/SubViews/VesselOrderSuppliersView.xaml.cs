/*
 * Code-behind for a WPF user control that builds its XAML-defined layout and hands clicked
 * hyperlinks to a shared helper.
 */
using System.Windows;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderSuppliersView.xaml
    /// </summary>
    public partial class VesselOrderSuppliersView : System.Windows.Controls.UserControl
    {
        public VesselOrderSuppliersView()
        {
            // Loads the XAML layout and wires its event handlers, including the one below.
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The direct cast requires the sender to be a Hyperlink; any other sender throws
            // InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
