/*
 * Code-behind for the drill maintainer description tab, which adds no behaviour beyond loading its
 * XAML layout.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillMaintainerView
{
    /// <summary>
    /// Interaction logic for DrillMaintainerDescriptionTabView.xaml
    /// </summary>
    public partial class DrillMaintainerDescriptionTabView
    {

        public DrillMaintainerDescriptionTabView()
        {
            // This builds the elements declared in the markup; skipping it leaves the tab empty.
            InitializeComponent();
        }
    }
}
