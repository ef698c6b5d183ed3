/*
 * Code-behind for a WPF user control. Its layout and bindings come entirely from its XAML markup,
 * and it adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    /// <summary>
    /// Interaction logic for ConfirmPaymentTypeTabView.xaml
    /// </summary>
    public partial class ConfirmPaymentTypeTabView : UserControl
    {
        public ConfirmPaymentTypeTabView()
        {
            // InitializeComponent loads the XAML-defined content, so it must run before anything
            // touches a named element.
            InitializeComponent();
        }
    }
}
