/*
 * WPF user control whose appearance and any data bindings are declared entirely in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for VerificationHistoryDeckWizardStepView.xaml
    /// </summary>
    public partial class VerificationHistoryDeckWizardStepView : UserControl
    {
        public VerificationHistoryDeckWizardStepView()
        {
            // Loads the XAML-defined content into this instance.
            InitializeComponent();
        }
    }
}
