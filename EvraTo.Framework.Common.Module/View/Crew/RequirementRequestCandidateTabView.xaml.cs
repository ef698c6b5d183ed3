using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Crew
{
    /// <summary>
    /// The candidates of the selected crew requirement, loaded while the panel is expanded.
    /// </summary>
    public partial class RequirementRequestCandidateTabView : UserControl
    {
        public RequirementRequestCandidateTabView()
        {
            InitializeComponent();
        }
    }
}
