/*
 * WPF user control code-behind; building an instance loads its XAML markup, and no other code runs
 * here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentHazardsTabView.xaml
    /// </summary>
    public partial class RiskAssessmentHazardsTabView : UserControl
    {
        public RiskAssessmentHazardsTabView()
        {
            this.InitializeComponent();
        }
    }
}
