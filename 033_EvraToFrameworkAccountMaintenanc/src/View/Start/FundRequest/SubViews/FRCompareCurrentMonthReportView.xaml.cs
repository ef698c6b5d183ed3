/*
 * Code-behind for a WPF user control that adds no behavior beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.SubViews
{
    /// <summary>
    /// Interaction logic for FRCompareCurrentMonthReportView.xaml
    /// </summary>
    public partial class FRCompareCurrentMonthReportView : UserControl
    {
        public FRCompareCurrentMonthReportView()
        {
            // Without this call the control would show nothing, since its content comes only from
            // the markup.
            InitializeComponent();
        }
    }
}
