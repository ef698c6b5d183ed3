/*
 * WPF user control with no logic of its own; its entire visible content comes from the
 * accompanying XAML markup.
 */
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertificateAuditLogDetailView.xaml
    /// </summary>
    public partial class CertificateAuditLogDetailView : UserControl
    {
        public CertificateAuditLogDetailView()
        {
            // Builds the XAML content; until it runs, named elements from the markup are not
            // created.
            InitializeComponent();
        }
    }
}
