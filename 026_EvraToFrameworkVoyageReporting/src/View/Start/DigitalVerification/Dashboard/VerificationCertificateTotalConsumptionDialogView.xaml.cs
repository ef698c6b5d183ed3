/*
 * WPF user control code-behind for a dialog view whose layout is defined in its paired XAML
 * markup.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for VerificationCertificateTotalConsumptionDialogView.xaml
    /// </summary>
    public partial class VerificationCertificateTotalConsumptionDialogView : System.Windows.Controls.UserControl
    {
        public VerificationCertificateTotalConsumptionDialogView()
        {
            // Builds the control's elements from that XAML.
            InitializeComponent();
        }
    }
}
