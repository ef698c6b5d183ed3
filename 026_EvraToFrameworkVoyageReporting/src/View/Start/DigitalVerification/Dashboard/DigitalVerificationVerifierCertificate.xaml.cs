/*
 * WPF user control code-behind whose visual content comes from its paired XAML markup rather than
 * from code.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationVerifierCertificateView.xaml
    /// </summary>
    public partial class DigitalVerificationVerifierCertificateView : UserControl
    {
        public DigitalVerificationVerifierCertificateView()
        {
            // Loads the paired XAML so the named elements exist before the control is shown.
            InitializeComponent();
        }

    }
}
