/*
 * Code-behind for a WPF user control whose only work is loading its XAML, where the displayed
 * content and any bindings are declared.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.DiscountedInvoices
{
    /// <summary>
    /// Interaction logic for DiscountedInvConfirmPaymentView.xaml
    /// </summary>
    public partial class DiscountedInvConfirmPaymentView : UserControl
    {
        public DiscountedInvConfirmPaymentView()
        {
            // InitializeComponent builds the control from its XAML; any constructor logic added
            // later belongs after this call so named elements exist.
            InitializeComponent();
        }
    }
}
