namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for Validatevesseluserview.xaml
    /// </summary>
    public partial class ValidateVesselUserView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the date-of-birth picker and both password boxes; this control's code-behind
        /// attaches no handlers.
        /// </summary>
        public ValidateVesselUserView() {
            InitializeComponent();
        }
    }
}
