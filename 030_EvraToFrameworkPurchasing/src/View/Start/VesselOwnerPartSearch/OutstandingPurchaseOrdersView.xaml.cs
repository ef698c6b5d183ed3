/*
 * WPF user control whose code-behind only loads its XAML markup and adds no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.VesselOwnerPartSearch
{
    /// <summary>
    /// Interaction logic for OutstandingPurchaseOrdersView.xaml
    /// </summary>
    public partial class OutstandingPurchaseOrdersView : UserControl
    {
        public OutstandingPurchaseOrdersView()
        {
            // Builds the element tree declared in the XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
