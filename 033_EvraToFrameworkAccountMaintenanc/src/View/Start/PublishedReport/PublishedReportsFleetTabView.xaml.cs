namespace EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PublishedReportsFleetTabView.xaml
    /// </summary>
    public partial class PublishedReportsFleetTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the PublishedReportsFleetTabView class.
        /// </summary>
        public PublishedReportsFleetTabView()
        {
            // InitializeComponent must run first, as it creates the nested busy indicators. The
            // outer one covers the whole tab and the inner one only the fleet list.
            this.InitializeComponent();
        }

        #endregion
    }
}
