/*
 * Code-behind for a WPF user control whose constructor just builds the visual tree from its XAML
 * markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PelbeVelExtractReportNavigationView.xaml
    /// </summary>
    public partial class PelbeVelExtractReportNavigationView : UserControl {
        public PelbeVelExtractReportNavigationView() {
            // The generated InitializeComponent loads the XAML, so no child control exists before
            // this call.
            this.InitializeComponent();
        }
    }
}
