using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for OfficeRiskAssessmentTabView.xaml
    /// </summary>
    public partial class OfficeRiskAssessmentTabView : UserControl
    {
        /// <summary>
        /// Constructor of the OfficeRiskAssessmentTabView class.
        /// </summary>
        public OfficeRiskAssessmentTabView()
        {
            // The active and deactivated hazard lists share one grid cell; their visibility
            // follows the two radio buttons through the converter, so only one shows.
            InitializeComponent();
        }
    }
}
