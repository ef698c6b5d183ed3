/*
 * WPF user control whose code-behind holds no logic and only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.VesselRiskAssessment
{
    /// <summary>
    /// Interaction logic for VesselRiskAssessmentHazardDetailView.xaml
    /// </summary>
    public partial class VesselRiskAssessmentHazardDetailView : UserControl
    {
        public VesselRiskAssessmentHazardDetailView()
        {
            // Creates the elements declared in the markup, so they exist once construction ends.
            InitializeComponent();
        }
    }
}
