using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// The comment with which an appraisal is reopened.
    /// </summary>
    public partial class ReopenAppraisalNavigationView : UserControl
    {
        public ReopenAppraisalNavigationView()
        {
            InitializeComponent();
        }
    }
}
