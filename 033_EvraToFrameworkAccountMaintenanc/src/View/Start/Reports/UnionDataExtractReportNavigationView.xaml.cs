/*
 * Code-behind for a WPF user control whose constructor just loads the layout defined in its XAML
 * markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UnionDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class UnionDataExtractReportNavigationView : UserControl {
        public UnionDataExtractReportNavigationView() {
            // The generated InitializeComponent creates the XAML elements, so code that uses them
            // must follow this call.
            this.InitializeComponent();
        }
    }
}
