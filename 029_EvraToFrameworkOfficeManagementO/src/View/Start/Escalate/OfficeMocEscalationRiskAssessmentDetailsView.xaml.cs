using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class OfficeMocEscalationRiskAssessmentDetailsView : UserControl {
        public OfficeMocEscalationRiskAssessmentDetailsView() {
            // Both hazard lists bind WorkActivityList; bound visibility properties decide which one
            // shows.
            InitializeComponent();
        }
    }
}
