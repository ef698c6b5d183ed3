/*
 * Code-behind for a WPF user control whose only work is loading its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationSubmissionFailedReasonDialogView.xaml
    /// </summary>
    public partial class DigitalVerificationSubmissionFailedReasonDialogView : UserControl
    {
        public DigitalVerificationSubmissionFailedReasonDialogView()
        {
            // Builds the visual tree from the XAML, so named elements stay null until this call
            // has run.
            this.InitializeComponent();
        }
    }
}
