namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FileReadByVesselsTabView.xaml
    /// </summary>
    public partial class FileReadByVesselsTabView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FileReadByVesselsTabView class.
        /// </summary>
        public FileReadByVesselsTabView()
        {
            // Builds the list of ships that have read the file from XAML. Fields for named
            // controls stay null until this call completes.
            this.InitializeComponent();
        }

        #endregion
    }
}
