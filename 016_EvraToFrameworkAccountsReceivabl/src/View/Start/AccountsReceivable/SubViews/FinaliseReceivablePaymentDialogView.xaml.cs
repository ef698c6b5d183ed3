/*
 * A WPF UserControl with no code-behind logic beyond loading its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.SubViews
{
    /// <summary>
    /// Interaction logic for FinaliseReceivablePaymentDialogView.xaml
    /// </summary>
    public partial class FinaliseReceivablePaymentDialogView : UserControl
    {
        public FinaliseReceivablePaymentDialogView()
        {
            // Creates the XAML-defined elements; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
