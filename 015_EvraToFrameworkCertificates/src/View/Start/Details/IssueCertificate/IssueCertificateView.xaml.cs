using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details.IssueCertificate
{
    /// <summary>
    /// Interaction logic for IssueCertificateDialogView.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class IssueCertificateView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueCertificateView"/> class.
        /// </summary>
        public IssueCertificateView()
        {
            // Loads the markup whose x:Class names this type and creates its named controls, such
            // as ButtonSave; none of them can be used before this call.
            InitializeComponent();
        }
    }
}
