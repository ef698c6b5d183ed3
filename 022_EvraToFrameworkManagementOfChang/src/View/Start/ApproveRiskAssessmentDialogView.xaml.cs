/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ApproveRiskAssessmentDialogView.xaml
    /// </summary>
    public partial class ApproveRiskAssessmentDialogView : UserControl
    {
        public ApproveRiskAssessmentDialogView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
