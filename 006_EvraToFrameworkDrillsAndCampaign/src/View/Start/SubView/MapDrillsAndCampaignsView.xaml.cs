/*
 * WPF user control with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for MapDrillsAndCampaignsView.xaml
    /// </summary>
    public partial class MapDrillsAndCampaignsView : UserControl
    {
        public MapDrillsAndCampaignsView()
        {
            // Builds the elements declared in the markup, including any named ones.
            InitializeComponent();
        }
    }
}
