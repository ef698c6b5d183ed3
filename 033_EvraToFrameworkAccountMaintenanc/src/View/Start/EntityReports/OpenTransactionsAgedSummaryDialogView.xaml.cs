/*
 * Code-behind for a WPF user control whose visible content is declared only in the matching XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for OpenTransactionsAgedSummaryDialogView.xaml
    /// </summary>
    public partial class OpenTransactionsAgedSummaryDialogView : UserControl
    {
        public OpenTransactionsAgedSummaryDialogView()
        {
            // Any logic added to this constructor belongs after this call, once the XAML elements
            // exist.
            this.InitializeComponent();
        }
    }
}
