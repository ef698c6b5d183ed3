/*
 * Code-behind for a WPF user control holding no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for HazardsTabDetailsView.xaml
    /// </summary>
    public partial class HazardsTabDetailsView : UserControl
    {
        public HazardsTabDetailsView()
        {
            // Any code touching named XAML elements must come after this call.
            InitializeComponent();
        }
    }
}
