/*
 * Code-behind for a WPF wizard-step user control; it only builds the control from its XAML
 * definition.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for OfficeDigitalVerificationDeckWizardStepView.xaml
    /// </summary>
    public partial class OfficeDigitalVerificationDeckWizardStepView : UserControl
    {
        public OfficeDigitalVerificationDeckWizardStepView()
        {
            // This must run before any named element from the markup is used.
            InitializeComponent();
        }
    }
}
