/*
 * Code-behind for a WPF user control; its constructor only loads the layout declared in the
 * matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for RecruitmentAssessmentTabView.xaml
    /// </summary>
    public partial class RecruitmentAssessmentTabView : UserControl
    {
        public RecruitmentAssessmentTabView()
        {
            // Builds the XAML-declared element tree and connects named fields.
            InitializeComponent();
        }
    }
}
