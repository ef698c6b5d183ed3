/*
 * Code-behind for a WPF user control whose constructor just loads its XAML markup, adding no
 * behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.FundingRequest
{
    /// <summary>
    /// Interaction logic for FundingRequestReportView.xaml
    /// </summary>
    public partial class FundingRequestReportView : UserControl
    {
        public FundingRequestReportView()
        {
            // Builds the element tree from the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
