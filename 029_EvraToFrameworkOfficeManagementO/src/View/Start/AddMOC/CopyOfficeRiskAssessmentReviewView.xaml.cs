/*
 * Code-behind for a XAML view that holds no logic of its own beyond loading its markup.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for CopyOfficeRiskAssessmentReviewView.xaml
    /// </summary>
    public partial class CopyOfficeRiskAssessmentReviewView
    {
        public CopyOfficeRiskAssessmentReviewView()
        {
            // Builds the element tree from the paired XAML file.
            InitializeComponent();
        }
    }
}
