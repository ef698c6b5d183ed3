/*
 * Code-behind of the invoice comment dialog view; the constructor does nothing beyond loading its
 * XAML through InitializeComponent.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AvailableForPostingConsolidated
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for InvoiceCommentNSDialogView.xaml.
    /// </summary>
    public partial class InvoiceCommentNSDialogView : UserControl
    {
        public InvoiceCommentNSDialogView()
        {
            InitializeComponent();
        }
    }
}
