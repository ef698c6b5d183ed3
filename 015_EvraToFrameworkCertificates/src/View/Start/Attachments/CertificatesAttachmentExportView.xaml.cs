using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Attachments
{
    /// <summary>
    /// Interaction logic for CertificatesAttachmentExportView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class CertificatesAttachmentExportView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesAttachmentExportView"/> class.
        /// </summary>
        public CertificatesAttachmentExportView()
        {
            // Creates the export controls. Both radio buttons share the ExportMode group, so
            // checking one clears the other.
            InitializeComponent();
        }
    }
}
