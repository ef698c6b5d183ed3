namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// View class for Core Certificate Check Tab
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public partial class CoreCertificateCheckTabView
    {
        /// <summary>
        /// Calling InitializeComponent builds the toolbar, the certificate grid and the details
        /// expander declared in the markup.
        /// </summary>
        public CoreCertificateCheckTabView()
        {
            InitializeComponent();
        }
    }
}
