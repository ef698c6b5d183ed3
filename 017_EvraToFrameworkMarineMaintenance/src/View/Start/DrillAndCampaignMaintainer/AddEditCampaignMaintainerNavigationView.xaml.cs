/*
 * Backs a WPF navigation control; constructing it only loads its XAML layout and adds no code
 * logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditCampaignMaintainerNavigationView.xaml
    /// </summary>
    public partial class AddEditCampaignMaintainerNavigationView : UserControl
    {
        public AddEditCampaignMaintainerNavigationView()
        {
            // Named child elements declared in the XAML become usable only after this call builds
            // the control's visual tree.
            InitializeComponent();
        }
    }
}
