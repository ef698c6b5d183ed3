/*
 * Code-behind with no logic of its own: the whole dialog view is defined by its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InvoiceReconciliationReportDialogView.xaml
    /// </summary>
    public partial class InvoiceReconciliationReportDialogView : UserControl
    {
        public InvoiceReconciliationReportDialogView()
        {
            // Loads the XAML markup, so any code that touches named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
