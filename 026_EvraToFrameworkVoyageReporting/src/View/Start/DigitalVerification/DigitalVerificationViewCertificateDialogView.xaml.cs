namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DigitalVerificationViewCertificateDialogView.xaml.
    /// </summary>
    public partial class DigitalVerificationViewCertificateDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalVerificationViewCertificateDialogView" /> class.
        /// </summary>
        public DigitalVerificationViewCertificateDialogView() {
            // InitializeComponent loads the XAML and creates the named elements such as the grid
            // and footers; it must run before anything touches them, or they are still null.
            this.InitializeComponent();
        }
    }
}
