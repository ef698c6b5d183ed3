/*
 * WPF user control code-behind for a dialog view whose constructor loads the paired XAML that
 * supplies the visible content.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for VerificationCertificateViewEventsDialogView.xaml
    /// </summary>
    public partial class VerificationCertificateViewEventsDialogView : System.Windows.Controls.UserControl
    {
        public VerificationCertificateViewEventsDialogView()
        {
            InitializeComponent();
        }
    }
}
