/*
 * Code-behind for the drill maintainer navigation view; its constructor just loads the XAML
 * layout.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillMaintainerView
{
    /// <summary>
    /// Interaction logic for DrillMaintainerNavigationView.xaml
    /// </summary>
    public partial class DrillMaintainerNavigationView
    {
        public DrillMaintainerNavigationView()
        {
            // Must run in the constructor, or the navigation markup is never loaded.
            InitializeComponent();
        }
    }
}
