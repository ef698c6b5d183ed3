namespace EvraTo.Framework.SentinelDashboard.View
{

    public partial class SentinelDashboardStartView : System.Windows.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Loads the dashboard header and content layout.
        /// </summary>
        public SentinelDashboardStartView()
        {
            this.InitializeComponent();
        }

        #endregion Constructors
    }
}
