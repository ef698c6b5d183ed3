/*
 * Code-behind for a WPF user control used as a dialog view; its layout and behaviour come from the
 * XAML markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentApprovalToProceedDialogView.xaml
    /// </summary>
    public partial class RiskAssessmentApprovalToProceedDialogView : UserControl
    {
        public RiskAssessmentApprovalToProceedDialogView()
        {
            // Loads the markup and creates its named elements.
            InitializeComponent();
        }
    }
}
