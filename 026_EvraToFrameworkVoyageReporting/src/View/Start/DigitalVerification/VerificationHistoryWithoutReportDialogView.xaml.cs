/*
 * Code-behind for a view whose content comes entirely from its XAML markup; it adds no behavior.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for VerificationHistoryWithoutReportDialogView.xaml
    /// </summary>
    public partial class VerificationHistoryWithoutReportDialogView
    {
        public VerificationHistoryWithoutReportDialogView()
        {
            // Builds the elements from the markup; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
