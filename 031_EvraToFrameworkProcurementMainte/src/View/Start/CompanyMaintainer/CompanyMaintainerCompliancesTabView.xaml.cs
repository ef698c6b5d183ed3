/*
 * WPF user control whose content comes from its XAML; the constructor only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerCompliancesTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerCompliancesTabView : UserControl
    {
        public CompanyMaintainerCompliancesTabView()
        {
            // Creates the markup's elements and wires up any event handlers it declares.
            InitializeComponent();
        }
    }
}
