using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A crew member's recruitment tracking: its status, cell and recruiter, its period and the
    /// wage the crew member expects.
    /// </summary>
    public partial class CrewRecruitmentTrackingDetailsView : UserControl
    {
        public CrewRecruitmentTrackingDetailsView()
        {
            InitializeComponent();
        }
    }
}
