namespace EvraTo.Framework.Certificates.View.Start.Details {
    /// <summary>
    /// Interaction logic for CertificatesTabView.xaml
    /// </summary>
    public partial class CertificatesTabView
    {
        /// <summary>
        /// The named toolbar buttons, filter controls and grid are null until InitializeComponent
        /// runs.
        /// </summary>
        public CertificatesTabView()
        {
            InitializeComponent();
        }
    }
}
