using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// The review history of a crew objective.
    /// </summary>
    public partial class OfficeObjectiveReviewHistoryNavigationView : UserControl
    {
        public OfficeObjectiveReviewHistoryNavigationView()
        {
            InitializeComponent();
        }
    }
}
