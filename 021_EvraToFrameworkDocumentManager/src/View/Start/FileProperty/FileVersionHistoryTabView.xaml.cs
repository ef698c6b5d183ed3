namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FileVersionHistoryTabView.xaml
    /// </summary>
    public partial class FileVersionHistoryTabView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FileVersionHistoryTabView class.
        /// </summary>
        public FileVersionHistoryTabView()
        {
            // Builds the version history layout from XAML. Any code that touches its named
            // controls must run after this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
