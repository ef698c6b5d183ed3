/*
 * Code-behind for a WPF user control whose behaviour is all defined in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.AddRiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentHazardsView.xaml
    /// </summary>
    public partial class RiskAssessmentHazardsView : UserControl
    {
        public RiskAssessmentHazardsView()
        {
            // Loads that markup.
            InitializeComponent();
        }
    }
}
