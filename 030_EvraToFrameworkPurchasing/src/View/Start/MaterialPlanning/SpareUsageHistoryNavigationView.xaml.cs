/*
 * Code-behind for a WPF user control with no logic of its own; its content comes from the paired
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MaterialPlanning
{
    /// <summary>
    /// Interaction logic for SpareUsageHistoryNavigationView.xaml
    /// </summary>
    public partial class SpareUsageHistoryNavigationView : System.Windows.Controls.UserControl
    {
        public SpareUsageHistoryNavigationView()
        {
            // Generated from the XAML; removing it leaves the control empty at runtime.
            InitializeComponent();
        }
    }
}
