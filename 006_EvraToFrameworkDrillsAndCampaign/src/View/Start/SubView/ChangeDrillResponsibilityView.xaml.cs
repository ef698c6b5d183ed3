/*
 * Code-behind for a WPF user control that only loads its XAML-declared content and adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for ChangeDrillResponsibilityView.xaml
    /// </summary>
    public partial class ChangeDrillResponsibilityView : UserControl
    {
        public ChangeDrillResponsibilityView()
        {
            // Creates the XAML-declared elements before the control is shown.
            InitializeComponent();
        }
    }
}
