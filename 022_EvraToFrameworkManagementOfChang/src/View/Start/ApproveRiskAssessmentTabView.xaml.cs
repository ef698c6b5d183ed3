/*
 * Code-behind for a WPF user control; all of its content is declared in the matching XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ApproveRiskAssessmentTabView.xaml
    /// </summary>
    public partial class ApproveRiskAssessmentTabView : UserControl
    {
        public ApproveRiskAssessmentTabView()
        {
            // Loads the XAML-defined content into this control.
            InitializeComponent();
        }
    }
}
