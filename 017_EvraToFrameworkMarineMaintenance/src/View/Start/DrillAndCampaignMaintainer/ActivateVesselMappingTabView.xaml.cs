/*
 * Backs a WPF tab control whose constructor only loads its XAML layout, so the control's look and
 * behaviour come from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for ActivateVesselMappingTabView.xaml
    /// </summary>
    public partial class ActivateVesselMappingTabView : UserControl
    {
        public ActivateVesselMappingTabView()
        {
            // InitializeComponent builds the element tree from XAML; named elements stay null
            // until it runs.
            InitializeComponent();
        }
    }
}
