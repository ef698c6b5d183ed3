/*
 * WPF user-control code-behind; its constructor just calls InitializeComponent to build the layout
 * declared in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPaymentConsolidated
{
    public partial class SelectionForPaymentVesselTabNSView : UserControl
    {
        public SelectionForPaymentVesselTabNSView()
        {
            InitializeComponent();
        }
    }
}
