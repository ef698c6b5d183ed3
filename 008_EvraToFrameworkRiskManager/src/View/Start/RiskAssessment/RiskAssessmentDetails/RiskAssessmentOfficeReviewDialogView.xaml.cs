/*
 * Code-behind for the office review dialog, a plain UserControl whose constructor just loads its
 * XAML; this part holds no dialog logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentOfficeReviewDialogView.xaml
    /// </summary>
    public partial class RiskAssessmentOfficeReviewDialogView : UserControl
    {
        public RiskAssessmentOfficeReviewDialogView()
        {
            InitializeComponent();
        }
    }
}
