/*
 * A WPF user control with no code logic; its content and behavior come only from the XAML it
 * loads.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InvoiceProcessedAmountReportDialogView.xaml
    /// </summary>
    public partial class InvoiceProcessedAmountReportDialogView : UserControl
    {
        public InvoiceProcessedAmountReportDialogView()
        {
            // Loads the control's XAML, so the named elements are null until this returns.
            InitializeComponent();
        }
    }
}
