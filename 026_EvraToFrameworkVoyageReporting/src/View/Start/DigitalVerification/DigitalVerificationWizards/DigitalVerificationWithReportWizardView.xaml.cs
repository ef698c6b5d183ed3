/*
 * WPF user control whose code-behind holds no logic, so its layout and any bindings live in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for DigitalVerificationWithReportWizardView.xaml
    /// </summary>
    public partial class DigitalVerificationWithReportWizardView : UserControl
    {
        public DigitalVerificationWithReportWizardView() {
            // Builds the visual tree from the XAML.
            InitializeComponent();
        }
    }
}
