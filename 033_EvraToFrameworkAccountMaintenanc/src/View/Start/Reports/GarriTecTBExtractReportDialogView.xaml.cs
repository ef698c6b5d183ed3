/*
 * A WPF user control whose code-behind only loads its XAML layout; any behavior must come from the
 * markup or bindings.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for GarriTecTBExtractReportDialogView.xaml
    /// </summary>
    public partial class GarriTecTBExtractReportDialogView : UserControl
    {
        public GarriTecTBExtractReportDialogView()
        {
            // Loads the XAML-defined content, so it must run before any named child element is
            // used.
            InitializeComponent();
        }
    }
}
