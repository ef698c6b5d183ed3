/*
 * Code-behind for a WPF user control that just loads its XAML layout in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsPackage
{
    /// <summary>
    /// Interaction logic for ReportsPackageStartView.xaml
    /// </summary>
    public partial class ReportsPackageStartView : UserControl
    {
        public ReportsPackageStartView()
        {
            // Builds the visual tree from XAML; named elements are unavailable before this call
            // completes.
            InitializeComponent();
        }
    }
}
