/*
 * Plain WPF user control whose constructor only loads its XAML layout; it holds no state or
 * handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InvoiceDeletionReportDialogView.xaml
    /// </summary>
    public partial class InvoiceDeletionReportDialogView : UserControl
    {
        public InvoiceDeletionReportDialogView()
        {
            this.InitializeComponent();
        }
    }
}
