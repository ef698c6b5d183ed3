namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FileUnReadByVesselsTabView.xaml
    /// </summary>
    public partial class FileUnReadByVesselsTabView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FileUnReadByVesselsTabView class.
        /// </summary>
        public FileUnReadByVesselsTabView()
        {
            // Builds the list of ships that have not read the file from XAML. Fields for named
            // controls stay null until this call completes.
            this.InitializeComponent();
        }

        #endregion
    }
}
