/*
 * Code-behind of the post invoice summary dialog view; the constructor only calls
 * InitializeComponent to build the XAML layout.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AvailableForPostingConsolidated
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PostInvoiceSummaryNSDialogView.xaml.
    /// </summary>
    public partial class PostInvoiceSummaryNSDialogView : UserControl
    {
        public PostInvoiceSummaryNSDialogView()
        {
            InitializeComponent();
        }
    }
}
