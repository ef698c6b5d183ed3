/*
 * Code-behind for a WPF user control whose constructor just builds its XAML-defined layout.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WelnorelVesselSpentReportView.xaml
    /// </summary>
    public partial class WelnorelVesselSpentReportView : UserControl {
        public WelnorelVesselSpentReportView() {
            // InitializeComponent, generated from the XAML, must run before any named element is
            // used.
            this.InitializeComponent();
        }
    }
}
