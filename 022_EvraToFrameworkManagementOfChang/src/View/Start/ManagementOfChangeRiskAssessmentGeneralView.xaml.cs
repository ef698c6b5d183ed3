/*
 * Code-behind for a WPF user control whose content is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ManagementOfChangeRiskAssessmentGeneralView.xaml
    /// </summary>
    public partial class ManagementOfChangeRiskAssessmentGeneralView : UserControl
    {
        public ManagementOfChangeRiskAssessmentGeneralView()
        {
            // Loads that markup; skipping it leaves the control without its declared content.
            InitializeComponent();
        }
    }
}
