/*
 * Code-behind for a WPF user control whose only code is the constructor that loads its XAML
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for OfficeDigitalVerificationWithReportWizardView.xaml
    /// </summary>
    public partial class OfficeDigitalVerificationWithReportWizardView : UserControl
    {
        public OfficeDigitalVerificationWithReportWizardView()
        {
            // Fields for named XAML elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
