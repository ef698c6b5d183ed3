/*
 * WPF user control code-behind that adds nothing beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for GarlevanExtractReportNavigationView.xaml
    /// </summary>
    public partial class GarlevanExtractReportNavigationView : UserControl
    {
        public GarlevanExtractReportNavigationView()
        {
            // Loads the paired markup so the control has its declared content once constructed.
            InitializeComponent();
        }
    }
}
