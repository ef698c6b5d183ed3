/*
 * WPF code-behind for a user control whose layout and bindings live entirely in XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection {
    
    
    /// <summary>
    /// AddEditCorrectionDetailView
    /// </summary>
    public partial class AddEditCorrectionDetailView : System.Windows.Controls.UserControl {
        
        public AddEditCorrectionDetailView() {
            // Loads the XAML markup; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
