/*
 * WPF user control code-behind with no logic of its own; its layout and behaviour come from the
 * paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for FleetAccrualsReportView.xaml
    /// </summary>
    public partial class FleetAccrualsReportView : UserControl
    {
        public FleetAccrualsReportView()
        {
            this.InitializeComponent();
        }
    }
}
