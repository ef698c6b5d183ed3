/*
 * WPF user control; its layout and bindings all come from the XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertificateDetailsView.xaml
    /// </summary>
    public partial class CertificateDetailsView : UserControl
    {
        public CertificateDetailsView()
        {
            // Loads the markup; any added constructor logic belongs after this.
            InitializeComponent();
        }
    }
}
