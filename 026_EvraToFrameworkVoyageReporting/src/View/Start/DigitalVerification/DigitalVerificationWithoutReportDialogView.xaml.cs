namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DigitalVerificationWithoutReportDialogView.xaml.
    /// </summary>
    public partial class DigitalVerificationWithoutReportDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalVerificationWithoutReportDialogView" /> class.
        /// </summary>
        public DigitalVerificationWithoutReportDialogView() {
            // This view holds only an empty ContentControl, so its content must be supplied from
            // outside after InitializeComponent has created it.
            this.InitializeComponent();
        }
    }
}
