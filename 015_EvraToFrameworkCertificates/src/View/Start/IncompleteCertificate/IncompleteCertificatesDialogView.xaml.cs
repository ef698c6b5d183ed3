/*
 * Code-behind whose constructor only builds the dialog's XAML-defined content through
 * InitializeComponent; it has no other logic.
 */
namespace EvraTo.Framework.Certificates.View.Start.IncompleteCertificate
{
    /// <summary>
    /// Interaction logic for IncompleteCertificatesDialogView.xaml
    /// </summary>
    public partial class IncompleteCertificatesDialogView
    {
        public IncompleteCertificatesDialogView()
        {
            InitializeComponent();
        }
    }
}
