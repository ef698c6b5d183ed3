using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.CertificateDocuments
{
    /// <summary>
    /// The files chosen for a certificate issue (CertificateDocumentDataViewModel): each file with
    /// its title and upload state, add and remove file, save and cancel.
    /// </summary>
    public partial class CertificateDocumentDataView : UserControl
    {
        public CertificateDocumentDataView()
        {
            InitializeComponent();
        }
    }
}
