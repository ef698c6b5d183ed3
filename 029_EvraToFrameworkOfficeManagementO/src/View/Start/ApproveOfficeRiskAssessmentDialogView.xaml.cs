/*
 * WPF UserControl with no behavior beyond construction, which loads the visual tree declared in
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class ApproveOfficeRiskAssessmentDialogView : UserControl
    {
        public ApproveOfficeRiskAssessmentDialogView()
        {
            InitializeComponent();
        }
    }
}
