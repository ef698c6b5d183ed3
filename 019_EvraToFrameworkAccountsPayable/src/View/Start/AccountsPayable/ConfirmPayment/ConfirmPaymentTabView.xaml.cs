/*
 * Code-behind for a WPF user control that adds no logic of its own, so all layout and behavior
 * come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPayment
{
    /// <summary>
    /// Interaction logic for ConfirmPaymentTabView.xaml
    /// </summary>
    public partial class ConfirmPaymentTabView : UserControl
    {
        public ConfirmPaymentTabView()
        {
            // InitializeComponent loads the paired XAML; it must run before any named element is
            // used, or the control stays empty.
            InitializeComponent();
        }
    }
}
