/*
 * WPF user control whose constructor does nothing but load its XAML markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class VesselDigitalVerificationEngineWizardStepView : UserControl
    {
        public VesselDigitalVerificationEngineWizardStepView()
        {
            // Code touching named XAML elements must come after this call.
            InitializeComponent();
        }
    }
}
