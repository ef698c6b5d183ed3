namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification {
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EospFuelConsumptionVerificationDialogView.xaml.
    /// </summary>
    public partial class EospFuelConsumptionVerificationDialogView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="EospFuelConsumptionVerificationDialogView" /> class.
        /// </summary>
        public EospFuelConsumptionVerificationDialogView() {
            // InitializeComponent creates the single ContentControl this dialog hosts; whatever
            // view it shows is assigned from outside, after construction.
            this.InitializeComponent();
        }
    }
}
