/*
 * Builds the general-details control for a risk assessment, with its layout defined entirely in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.AddRiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentGeneralView.xaml
    /// </summary>
    public partial class RiskAssessmentGeneralView : UserControl
    {
        public RiskAssessmentGeneralView()
        {
            // Without this call the control's named XAML elements stay null.
            InitializeComponent();
        }
    }
}
