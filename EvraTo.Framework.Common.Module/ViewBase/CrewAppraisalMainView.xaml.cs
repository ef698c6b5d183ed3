using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The appraisal: its type, status, period, reviewer, and its results, training needs and questions.
    /// </summary>
    public partial class CrewAppraisalMainView : UserControl
    {
        public CrewAppraisalMainView()
        {
            InitializeComponent();
        }
    }
}
