/*
 * WPF user control code-behind whose only work is building the visual tree its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for VesselFinanceSupportDashboardStartView.xaml
    /// </summary>
    public partial class VesselFinanceSupportDashboardStartView : UserControl
    {
        public VesselFinanceSupportDashboardStartView()
        {
            // Elements named in the XAML stay null until this call returns.
            InitializeComponent();
        }
    }
}
