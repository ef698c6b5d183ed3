/*
 * Code-behind for a WPF user control; the constructor only loads the control's XAML and adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated.MatchPayment
{
    /// <summary>
    /// Interaction logic for MatchARPaymentConsolidatedDialogView.xaml
    /// </summary>
    public partial class MatchARPaymentConsolidatedDialogView : UserControl
    {
        public MatchARPaymentConsolidatedDialogView()
        {
            // Generated method that loads and builds the markup for this control.
            InitializeComponent();
        }
    }

}
