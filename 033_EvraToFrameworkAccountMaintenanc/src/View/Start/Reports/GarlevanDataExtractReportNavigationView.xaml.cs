/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for GarlevanDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class GarlevanDataExtractReportNavigationView : UserControl
    {
        public GarlevanDataExtractReportNavigationView()
        {
            // Creates the elements declared in the paired markup; named elements are unset until
            // this runs.
            InitializeComponent();
        }
    }
}
