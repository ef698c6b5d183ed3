namespace EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PublishedReportsVesselTabView.xaml
    /// </summary>
    public partial class PublishedReportsVesselTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the PublishedReportsVesselTabView class.
        /// </summary>
        public PublishedReportsVesselTabView()
        {
            // InitializeComponent must run first, as it creates the vessel list, its search box
            // and the months grid. These names differ from the fleet tab's, so the two views are
            // not interchangeable by name.
            this.InitializeComponent();
        }

        #endregion
    }
}
