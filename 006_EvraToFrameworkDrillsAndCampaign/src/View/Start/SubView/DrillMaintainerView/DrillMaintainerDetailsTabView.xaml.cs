/*
 * Code-behind for the drill maintainer details tab; construction only loads its XAML layout.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillMaintainerView
{
    /// <summary>
    /// Interaction logic for DrillMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class DrillMaintainerDetailsTabView
    {
        public DrillMaintainerDetailsTabView()
        {
            // Loads the markup so the elements it names exist before anything uses them.
            InitializeComponent();
        }
    }
}
