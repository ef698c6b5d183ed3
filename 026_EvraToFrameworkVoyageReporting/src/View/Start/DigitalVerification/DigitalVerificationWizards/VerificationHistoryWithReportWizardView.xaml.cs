/*
 * Code-behind for a WPF user control; it only loads its XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class VerificationHistoryWithReportWizardView : UserControl
    {
        public VerificationHistoryWithReportWizardView()
        {
            // Named XAML elements are usable only after this returns.
            InitializeComponent();
        }
    }
}
