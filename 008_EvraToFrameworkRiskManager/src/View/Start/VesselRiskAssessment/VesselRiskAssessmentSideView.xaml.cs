/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.VesselRiskAssessment
{
    /// <summary>
    /// Interaction logic for VesselRiskAssessmentSideView.xaml
    /// </summary>
    public partial class VesselRiskAssessmentSideView : UserControl
    {
        public VesselRiskAssessmentSideView()
        {
            // Loads the markup into this control; without it no declared elements appear.
            InitializeComponent();
        }
    }
}
