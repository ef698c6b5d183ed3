#region Namespace
using System.Windows.Controls;
#endregion Namespace

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for RecruitmentTrackingLogsView.xaml
    /// </summary>
    public partial class RecruitmentTrackingLogsView : UserControl
    {
        #region Construction

        /// <summary>
        /// initializes instance of Recruitment Tracking Log View
        /// </summary>
        public RecruitmentTrackingLogsView()
        {
            // GridViewCrewLog and its five columns are created here; touching them before this
            // call fails.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
