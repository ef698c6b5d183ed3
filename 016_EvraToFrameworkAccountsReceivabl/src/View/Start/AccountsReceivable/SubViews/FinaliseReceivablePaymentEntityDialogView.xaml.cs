/*
 * A WPF UserControl whose constructor only turns its XAML markup into live controls, with no other
 * behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for FinaliseReceivablePaymentEntityDialogView.xaml
    /// </summary>
    public partial class FinaliseReceivablePaymentEntityDialogView : UserControl
    {
        public FinaliseReceivablePaymentEntityDialogView()
        {
            // Loads the markup; leaving it out would leave the control empty.
            InitializeComponent();
        }
    }
}
