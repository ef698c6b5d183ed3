/*
 * Backs a WPF user control; all of its layout and behaviour come from the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for ServiceTypeMaintainerTabView.xaml
    /// </summary>
    public partial class ServiceTypeMaintainerTabView : UserControl
    {
        public ServiceTypeMaintainerTabView()
        {
            // Any element access must follow this loading step.
            InitializeComponent();
        }
    }
}
