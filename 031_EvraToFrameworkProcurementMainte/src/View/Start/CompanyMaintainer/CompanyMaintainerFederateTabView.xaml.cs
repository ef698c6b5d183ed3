/*
 * Code-behind for a WPF user control that only initializes the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerFederateTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerFederateTabView : UserControl
    {
        public CompanyMaintainerFederateTabView()
        {
            // This loads the markup and wires up named elements and event handlers declared there.
            InitializeComponent();
        }
    }
}
