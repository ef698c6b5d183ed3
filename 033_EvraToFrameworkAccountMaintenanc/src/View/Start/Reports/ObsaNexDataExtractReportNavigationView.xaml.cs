/*
 * Code-behind for a WPF user control whose constructor just loads the layout declared in its
 * paired XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ObsaNexDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class ObsaNexDataExtractReportNavigationView : UserControl {
        public ObsaNexDataExtractReportNavigationView() {
            // InitializeComponent is generated from the XAML, and named elements stay unset until
            // it has run.
            this.InitializeComponent();
        }
    }
}
