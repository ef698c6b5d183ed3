/*
 * WPF user control code-behind with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for RunningCostDrillDownAnalysisView.xaml
    /// </summary>
    public partial class RunningCostDrillDownAnalysisView : UserControl
    {
        public RunningCostDrillDownAnalysisView()
        {
            // Loads the XAML-defined content; without this call the control renders empty.
            this.InitializeComponent();
        }
    }
}
