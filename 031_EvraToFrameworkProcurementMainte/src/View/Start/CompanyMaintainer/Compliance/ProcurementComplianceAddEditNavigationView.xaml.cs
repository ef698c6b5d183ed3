/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
{
    public partial class ProcurementComplianceAddEditNavigationView : UserControl
    {
        public ProcurementComplianceAddEditNavigationView()
        {
            // Builds the element tree before anything touches it.
            InitializeComponent();
        }
    }
}
