/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.AddRiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentHazardsDetailsView.xaml
    /// </summary>
    public partial class RiskAssessmentHazardsDetailsView : UserControl
    {
        public RiskAssessmentHazardsDetailsView()
        {
            // Builds the controls declared in the markup.
            InitializeComponent();
        }
    }
}
