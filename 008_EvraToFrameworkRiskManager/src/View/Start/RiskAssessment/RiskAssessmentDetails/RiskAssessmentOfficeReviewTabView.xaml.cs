/*
 * Code-behind for the office review tab of the details view; InitializeComponent builds its XAML
 * content, and nothing else runs.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentOfficeReviewTabView.xaml
    /// </summary>
    public partial class RiskAssessmentOfficeReviewTabView : UserControl
    {
        public RiskAssessmentOfficeReviewTabView()
        {
            InitializeComponent();
        }
    }
}
