/*
 * WPF user control whose code-behind only builds the elements declared in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertificateEditDialogView.xaml
    /// </summary>
    public partial class CertificateEditDialogView : UserControl
    {
        public CertificateEditDialogView()
        {
            // Creates the XAML-declared elements; omitting it leaves the control with no content.
            InitializeComponent();
        }
    }
}
