namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EospFuelConsumptionVerificationOfficeDialogView.xaml.
    /// </summary>
    public partial class EospFuelConsumptionVerificationOfficeDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="EospFuelConsumptionVerificationOfficeDialogView" /> class.
        /// </summary>
        public EospFuelConsumptionVerificationOfficeDialogView() {
            // The office remarks box accepts new lines and sits beside a Verify button, while the
            // vessel's remarks stay read-only.
            this.InitializeComponent();
        }
    }
}
