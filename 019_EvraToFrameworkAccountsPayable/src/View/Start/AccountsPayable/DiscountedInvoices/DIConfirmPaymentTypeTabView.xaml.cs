/*
 * Code-behind for a WPF user control with no logic of its own; its content and bindings live
 * entirely in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.DiscountedInvoices
{
    /// <summary>
    /// Interaction logic for DIConfirmPaymentTypeTabView.xaml
    /// </summary>
    public partial class DIConfirmPaymentTypeTabView : UserControl
    {
        public DIConfirmPaymentTypeTabView()
        {
            // Loading the XAML here builds the visual tree; code that reads named elements before
            // this call would find them null.
            InitializeComponent();
        }
    }
}
