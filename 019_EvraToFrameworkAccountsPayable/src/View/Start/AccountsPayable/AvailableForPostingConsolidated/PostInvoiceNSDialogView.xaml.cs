/*
 * Code-behind of the post invoice dialog view; its only work is loading the XAML layout in
 * InitializeComponent.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AvailableForPostingConsolidated
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PostInvoiceNSDialogView.xaml.
    /// </summary>
    public partial class PostInvoiceNSDialogView : UserControl
    {
        public PostInvoiceNSDialogView()
        {
            InitializeComponent();
        }
    }
}
