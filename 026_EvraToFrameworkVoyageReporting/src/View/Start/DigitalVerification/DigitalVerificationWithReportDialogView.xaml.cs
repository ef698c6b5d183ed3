namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DigitalVerificationWithReportDialogView.xaml.
    /// </summary>
    public partial class DigitalVerificationWithReportDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalVerificationWithReportDialogView" /> class.
        /// </summary>
        public DigitalVerificationWithReportDialogView() {
            // Like the without-report view, this one is only a host: the selected view goes into
            // ContentPresenterSelectedView once initialization has run.
            this.InitializeComponent();
        }
    }
}
