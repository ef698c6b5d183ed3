/*
 * WPF code-behind for a dialog user control whose content is defined only in XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection {
    
    
    /// <summary>
    /// AddTankerCargoDetailsDialogView
    /// </summary>
    public partial class AddTankerCargoDetailsDialogView : System.Windows.Controls.UserControl {
        
        public AddTankerCargoDetailsDialogView() {
            // Builds the control tree from XAML; skipping it leaves the dialog empty.
            InitializeComponent();
        }
    }
}
