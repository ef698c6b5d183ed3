/*
 * Code-behind for a WPF user control; its constructor just loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for HazardsTabView.xaml
    /// </summary>
    public partial class HazardsTabView : UserControl
    {
        public HazardsTabView()
        {
            // Creates and connects the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
