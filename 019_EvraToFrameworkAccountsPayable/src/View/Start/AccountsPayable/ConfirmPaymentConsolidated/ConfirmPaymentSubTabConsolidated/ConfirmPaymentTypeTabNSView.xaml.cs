/*
 * WPF code-behind for a user control. The class keeps no state or handlers, and the constructor's
 * only work is building the control from its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Charting;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;


namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated
{
    /// <summary>
    /// Interaction logic for ConfirmPaymentTypeTabNSView.xaml
    /// </summary>
    public partial class ConfirmPaymentTypeTabNSView : UserControl
    {
        public ConfirmPaymentTypeTabNSView()
        {
            // Loads the paired XAML and connects its named elements; nothing in the control exists
            // before this call.
            InitializeComponent();
        }
    }
}
