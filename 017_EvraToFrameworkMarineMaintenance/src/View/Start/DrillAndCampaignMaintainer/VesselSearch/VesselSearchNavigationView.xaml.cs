/*
 * Code-behind for a WPF user control with no logic here; construction only loads the control's
 * XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselSearch
{
    /// <summary>
    /// Interaction logic for VesselSearchNavigationView.xaml
    /// </summary>
    public partial class VesselSearchNavigationView : UserControl
    {
        public VesselSearchNavigationView()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
