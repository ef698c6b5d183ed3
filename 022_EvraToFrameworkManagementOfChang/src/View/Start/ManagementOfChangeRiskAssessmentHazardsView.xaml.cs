using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// The Hazards tab of the risk assessment dialog: the hazards of the chosen work activity.
    /// </summary>
    public partial class ManagementOfChangeRiskAssessmentHazardsView : UserControl
    {
        public ManagementOfChangeRiskAssessmentHazardsView()
        {
            InitializeComponent();
        }
    }
}
