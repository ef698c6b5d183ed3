/*
 * Code-behind for a WPF user control; it only loads the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for PortMovementReportDialogView.xaml
    /// </summary>
    public partial class PortMovementReportDialogView : UserControl
    {
        public PortMovementReportDialogView()
        {
            // Without this call, the control renders empty.
            this.InitializeComponent();
        }
    }
}
