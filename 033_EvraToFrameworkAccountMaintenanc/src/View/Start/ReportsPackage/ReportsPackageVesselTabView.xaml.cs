/*
 * Code-behind for a WPF user control; the constructor only loads the XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsPackage
{
    /// <summary>
    /// Interaction logic for ReportsPackageVesselTabView.xaml
    /// </summary>
    public partial class ReportsPackageVesselTabView : UserControl
    {
        public ReportsPackageVesselTabView()
        {
            // Loads the XAML markup; any later setup that uses named elements must follow this
            // line.
            InitializeComponent();
        }
    }
}
