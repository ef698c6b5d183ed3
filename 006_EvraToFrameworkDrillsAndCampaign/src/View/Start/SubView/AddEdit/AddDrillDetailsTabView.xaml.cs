/*
 * Builds the view by loading its XAML-defined content through InitializeComponent and adds no
 * behaviour of its own.
 */
using Telerik.Windows;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.AddEdit
{
    /// <summary>
    /// Interaction logic for AddDrillDetailsTabView.xaml
    /// </summary>
    public partial class AddDrillDetailsTabView
    {
        public AddDrillDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
