/*
 * Minimal WPF user control code-behind whose only work is loading its XAML-described content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for PaidInvoicesCyvofenDialogView.xaml
    /// </summary>
    public partial class PaidInvoicesCyvofenDialogView : UserControl
    {
        public PaidInvoicesCyvofenDialogView()
        {
            // Builds the visual content from XAML, so code that runs later can reach named
            // elements.
            InitializeComponent();
        }
    }
}
