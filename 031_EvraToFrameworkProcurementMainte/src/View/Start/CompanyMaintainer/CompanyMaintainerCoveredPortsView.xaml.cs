/*
 * Code-behind for a WPF user control whose only behaviour is loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaitainerCoveredPortsView.xaml
    /// </summary>
    public partial class CompanyMaitainerCoveredPortsView : UserControl
    {
        public CompanyMaitainerCoveredPortsView()
        {
            // This is generated from the XAML at build time, and without it the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
