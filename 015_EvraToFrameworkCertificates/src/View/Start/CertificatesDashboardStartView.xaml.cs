namespace EvraTo.Framework.Certificates.View.Start
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CertificatesDashboardStartView.xaml
    /// </summary>
    public partial class CertificatesDashboardStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesDashboardStartView"/> class.
        /// </summary>
        public CertificatesDashboardStartView()
        {
            // Loads the XAML. Named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
