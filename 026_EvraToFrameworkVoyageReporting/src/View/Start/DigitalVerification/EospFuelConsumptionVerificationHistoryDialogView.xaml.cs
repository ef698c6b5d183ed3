namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EospFuelConsumptionVerificationHistoryDialogView.xaml.
    /// </summary>
    public partial class EospFuelConsumptionVerificationHistoryDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="EospFuelConsumptionVerificationHistoryDialogView" /> class.
        /// </summary>
        public EospFuelConsumptionVerificationHistoryDialogView() {
            // The remarks box in this history view is read-only, so the dialog only shows the
            // vessel's recorded action; its only button is Cancel.
            this.InitializeComponent();
        }
    }
}
