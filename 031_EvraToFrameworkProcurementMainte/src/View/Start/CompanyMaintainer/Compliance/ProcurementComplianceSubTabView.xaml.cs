/*
 * WPF user control that only loads its XAML layout on construction, with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
{
    /// <summary>
    /// Interaction logic for ProcurementComplianceSubTabView.xaml
    /// </summary>
    public partial class ProcurementComplianceSubTabView : UserControl
    {
        public ProcurementComplianceSubTabView()
        {
            // Loads the XAML-declared layout; named elements exist only after this call has run.
            InitializeComponent();
        }
    }
}
