/*
 * Code-behind for a XAML view with no logic of its own beyond loading its markup.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Wizard;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// Interaction logic for CertificateWizardView.xaml
    /// </summary>
    public partial class CertificateWizardView
    {
        public CertificateWizardView()
        {
            // Must run before any element declared in the markup is used.
            InitializeComponent();
        }
    }
}
