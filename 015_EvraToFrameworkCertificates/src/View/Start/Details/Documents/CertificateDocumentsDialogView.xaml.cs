using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details.Documents
{
    /// <summary>
    /// Interaction logic for CertificateDocumentsDialogView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class CertificateDocumentsDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDocumentsDialogView"/> class.
        /// </summary>
        public CertificateDocumentsDialogView()
        {
            // Creates the attachment grid and Cancel button from markup. The certificate name
            // tooltip is a separate TextBlock, so setting one text does not set the other.
            InitializeComponent();
        }
    }
}
