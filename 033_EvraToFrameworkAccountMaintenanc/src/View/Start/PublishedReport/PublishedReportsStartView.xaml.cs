namespace EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PublishedReportsStartView.xaml
    /// </summary>
    public partial class PublishedReportsStartView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the PublishedReportsStartView class.
        /// </summary>
        public PublishedReportsStartView()
        {
            // InitializeComponent builds the ribbon and an empty tab control. The XAML declares no
            // tabs, so they are added at run time.
            this.InitializeComponent();
        }

        #endregion
    }
}
