/*
 * Code-behind for a WPF user control with no members beyond the constructor that loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerNewComplianceTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerNewComplianceTabView : UserControl
    {
        public CompanyMaintainerNewComplianceTabView()
        {
            // Any code added to this constructor that uses named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
