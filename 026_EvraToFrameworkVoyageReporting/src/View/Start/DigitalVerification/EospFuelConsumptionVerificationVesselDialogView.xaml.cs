namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EospFuelConsumptionVerificationVesselDialogView.xaml.
    /// </summary>
    public partial class EospFuelConsumptionVerificationVesselDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="EospFuelConsumptionVerificationVesselDialogView" /> class.
        /// </summary>
        public EospFuelConsumptionVerificationVesselDialogView() {
            // The vessel remarks box accepts new lines, and the dialog pairs it with an
            // acknowledgement check box before Verify.
            this.InitializeComponent();
        }
    }
}
