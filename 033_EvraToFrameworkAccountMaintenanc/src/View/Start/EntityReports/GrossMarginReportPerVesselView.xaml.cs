/*
 * Code-behind for a WPF user control whose visual tree is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class GrossMarginReportPerVesselView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public GrossMarginReportPerVesselView()
        {
            // Loads the XAML markup; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
