/*
 * Code-behind for a WPF user control; constructing it simply loads the paired XAML content, with
 * no extra logic here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsPackage
{
    /// <summary>
    /// Interaction logic for ReportsPackageRunReportDialogView.xaml
    /// </summary>
    public partial class ReportsPackageRunReportDialogView : UserControl
    {
        public ReportsPackageRunReportDialogView()
        {
            // Creates the control's children from XAML; skipping it would leave the control empty.
            InitializeComponent();
        }
    }
}
