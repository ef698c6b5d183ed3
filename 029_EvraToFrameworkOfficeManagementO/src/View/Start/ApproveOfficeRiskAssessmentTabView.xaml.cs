/*
 * Logic-free WPF UserControl; its constructor calls InitializeComponent to build the element tree
 * from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    public partial class ApproveOfficeRiskAssessmentTabView : UserControl
    {
        public ApproveOfficeRiskAssessmentTabView()
        {
            InitializeComponent();
        }
    }
}
