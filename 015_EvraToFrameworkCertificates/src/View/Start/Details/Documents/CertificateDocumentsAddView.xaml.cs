using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details.Documents
{
    /// <summary>
    /// Interaction logic for CertificateDocumentsAddView.xaml
    /// </summary>
    public partial class CertificateDocumentsAddView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDocumentsAddView"/> class.
        /// </summary>
        public CertificateDocumentsAddView()
        {
            // Builds the AddAttachmentControl declared in markup. Code that reads that field must
            // run after this call, or it will see null.
            InitializeComponent();
        }
    }
}
