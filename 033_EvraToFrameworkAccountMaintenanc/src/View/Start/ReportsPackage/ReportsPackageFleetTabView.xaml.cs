/*
 * Code-behind for a WPF user control whose only shown logic is loading its XAML when created.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsPackage
{
    /// <summary>
    /// Interaction logic for ReportsPackageFleetTabView.xaml
    /// </summary>
    public partial class ReportsPackageFleetTabView : UserControl
    {
        public ReportsPackageFleetTabView()
        {
            // Instantiates the XAML-declared content; code touching named elements belongs after
            // this call.
            InitializeComponent();
        }
    }
}
