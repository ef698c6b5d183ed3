/*
 * Code-behind for a XAML view; the constructor only builds the content declared in markup.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Certificates.View.Start.Details {
    /// <summary>
    /// Interaction logic for CertificateSireReportView.xaml
    /// </summary>
    public partial class CertificateSireReportView
    {
        public CertificateSireReportView()
        {
            // Named markup elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
