/*
 * WPF user control with no code-behind logic beyond loading its XAML, which defines everything it
 * shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for OfficeDigitalVerificationEngineWizardStepView.xaml
    /// </summary>
    public partial class OfficeDigitalVerificationEngineWizardStepView : UserControl
    {
        public OfficeDigitalVerificationEngineWizardStepView() {
            // Without this call, the control would render empty.
            InitializeComponent();
        }
    }
}
