namespace EvraTo.Framework.SentinelDashboard.View.SideFilter
{

    public partial class SentinelDashboardSideFilter : System.Windows.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Loads the vessel lookup and vessel filter tree.
        /// </summary>
        public SentinelDashboardSideFilter()
        {
            this.InitializeComponent();
        }

        #endregion Constructors
    }
}
