namespace EvraTo.Framework.SentinelDashboard.View.ActiveOverride
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for VesselWithActiveOverridesView.xaml
    /// </summary>
    public partial class VesselWithActiveOverridesView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselWithActiveOverridesView"/> class.
        /// </summary>
        public VesselWithActiveOverridesView()
        {
            // InitializeComponent loads the XAML, so no named element such as
            // GridViewOverrideVessels exists until this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}
