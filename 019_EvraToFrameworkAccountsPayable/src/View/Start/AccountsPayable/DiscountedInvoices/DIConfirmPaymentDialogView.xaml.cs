/*
 * Code-behind for a WPF user control with no logic of its own; everything it shows is declared in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.DiscountedInvoices
{
    /// <summary>
    /// Interaction logic for DIConfirmPaymentDialogView.xaml
    /// </summary>
    public partial class DIConfirmPaymentDialogView : System.Windows.Controls.UserControl
    {
        public DIConfirmPaymentDialogView()
        {
            // Loads the XAML into this instance, which wires up its named elements and bindings.
            InitializeComponent();
        }
    }
}
