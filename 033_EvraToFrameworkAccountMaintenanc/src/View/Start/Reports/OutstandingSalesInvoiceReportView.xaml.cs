using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for OutstandingSalesInvoiceReportView.xaml
    /// </summary>
    public partial class OutstandingSalesInvoiceReportView : UserControl
    {
        public OutstandingSalesInvoiceReportView()
        {
            // This view matches the CyvoFen one plus a debtors group; every x:Name field is
            // assigned only by this call.
            this.InitializeComponent();
        }
    }
}
