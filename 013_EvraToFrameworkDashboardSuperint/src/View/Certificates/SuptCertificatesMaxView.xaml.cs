using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Certificates
{
    /// <summary>
    /// Interaction logic for SuptCertificatesMaxView.xaml
    /// </summary>
    public partial class SuptCertificatesMaxView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuptCertificatesMaxView"/> class.
        /// </summary>
        public SuptCertificatesMaxView()
        {
            // Builds the controls declared in SuptCertificatesMaxView.xaml; behaviour comes from
            // the markup and its bindings.
            InitializeComponent();
        }
    }
}
