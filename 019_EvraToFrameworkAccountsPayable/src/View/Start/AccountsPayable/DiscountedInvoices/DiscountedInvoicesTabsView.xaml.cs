/*
 * Code-behind for a WPF user control with no logic of its own, so everything it shows is declared
 * in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.DiscountedInvoices
{
    /// <summary>
    /// Interaction logic for DiscountedInvoicesTabsView.xaml
    /// </summary>
    public partial class DiscountedInvoicesTabsView : UserControl
    {
        public DiscountedInvoicesTabsView()
        {
            // Without this call the XAML is never loaded and the control renders nothing; it must
            // come first in the constructor.
            InitializeComponent();
        }
    }
}
