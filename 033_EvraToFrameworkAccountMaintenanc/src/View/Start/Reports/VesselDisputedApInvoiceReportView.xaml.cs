/*
 * Code-behind for a WPF user control; everything it shows is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for VesselDisputedApInvoiceReportView.xaml
    /// </summary>
    public partial class VesselDisputedApInvoiceReportView : UserControl
    {
        public VesselDisputedApInvoiceReportView()
        {
            // Loads that markup into the control when it is constructed.
            InitializeComponent();
        }
    }
}
