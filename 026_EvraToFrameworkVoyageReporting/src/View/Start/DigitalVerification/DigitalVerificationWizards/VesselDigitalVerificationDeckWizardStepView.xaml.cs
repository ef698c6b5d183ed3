/*
 * WPF user control with no state or handlers; its markup supplies everything.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class VesselDigitalVerificationDeckWizardStepView : UserControl
    {
        public VesselDigitalVerificationDeckWizardStepView()
        {
            // Builds the visual tree from XAML before the control is displayed.
            InitializeComponent();
        }
    }
}
