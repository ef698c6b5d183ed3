/*
 * WPF user control with no code-behind logic, its constructor loading the XAML layout via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.ChaseMaintainer
{
    public partial class ChaseScheduleNavigationView : UserControl
    {
        public ChaseScheduleNavigationView()
        {
            InitializeComponent();
        }
    }
}
