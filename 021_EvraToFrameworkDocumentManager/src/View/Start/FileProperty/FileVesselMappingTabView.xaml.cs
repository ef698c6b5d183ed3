namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FileVesselMappingTabView.xaml
    /// </summary>
    public partial class FileVesselMappingTabView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FileVesselMappingTabView class.
        /// </summary>
        public FileVesselMappingTabView()
        {
            // Builds the ship mapping layout from XAML. Any code that touches its named controls
            // must run after this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
