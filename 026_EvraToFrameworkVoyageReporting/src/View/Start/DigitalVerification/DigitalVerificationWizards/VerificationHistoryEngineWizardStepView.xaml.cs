/*
 * WPF user control whose content is defined entirely in its XAML markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class VerificationHistoryEngineWizardStepView : UserControl
    {
        public VerificationHistoryEngineWizardStepView()
        {
            // Without this call, the XAML content is never loaded.
            InitializeComponent();
        }
    }
}
