/*
 * Code-behind for a WPF user control that adds no behavior of its own beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CALNEVIOFleetExtractReportView.xaml
    /// </summary>
    public partial class CALNEVIOFleetExtractReportView : UserControl
    {
        public CALNEVIOFleetExtractReportView()
        {
            // Builds the control's element tree from its XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
