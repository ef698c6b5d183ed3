/*
 * Code-behind for a WPF user control whose content is defined only in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPaymentConsolidated
{
    /// <summary>
    /// Interaction logic for ConfirmPaymentTabNSView.xaml
    /// </summary>
    public partial class ConfirmPaymentTabNSView : UserControl
    {
        public ConfirmPaymentTabNSView()
        {
            // Loads the XAML layout; named elements exist only after this call returns.
            InitializeComponent();
        }
    }
}
