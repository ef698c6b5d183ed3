/*
 * Code-behind that only loads the control's markup in its constructor, adding no other logic.
 */
namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for Validatevesseluserpinview.xaml
    /// </summary>
    public partial class ValidateVesselUserPinView : System.Windows.Controls.UserControl {
        
        public ValidateVesselUserPinView() {
            InitializeComponent();
        }
    }
}
