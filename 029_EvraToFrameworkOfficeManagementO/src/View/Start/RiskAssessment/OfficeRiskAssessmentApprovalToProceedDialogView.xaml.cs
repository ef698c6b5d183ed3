/*
 * WPF code-behind for a user control whose content comes entirely from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for OfficeRiskAssessmentApprovalToProceedDialogView.xaml
    /// </summary>
    public partial class OfficeRiskAssessmentApprovalToProceedDialogView : UserControl
    {
        public OfficeRiskAssessmentApprovalToProceedDialogView()
        {
            // Loads that markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
