namespace EvraTo.Framework.Certificates.View.Start
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CertificatesWizardView.xaml
    /// </summary>
    public partial class CertificatesWizardView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesWizardView"/> class.
        /// </summary>
        public CertificatesWizardView()
        {
            // Loads the XAML, which creates StatusTabControlSteps. Any code that touches it must
            // run after this call.
            this.InitializeComponent();
        }
    }
}
