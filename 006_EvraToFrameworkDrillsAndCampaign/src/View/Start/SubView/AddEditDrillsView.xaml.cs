/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for AddEditDrillsView.xaml
    /// </summary>
    public partial class AddEditDrillsView : UserControl
    {
        public AddEditDrillsView()
        {
            // Builds the element tree declared in the matching XAML.
            InitializeComponent();
        }
    }
}
