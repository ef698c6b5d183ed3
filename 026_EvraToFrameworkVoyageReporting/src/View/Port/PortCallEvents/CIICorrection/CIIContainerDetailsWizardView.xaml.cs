/*
 * WPF code-behind for another wizard-step user control; its behaviour comes from XAML bindings.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection {
    
    
    /// <summary>
    /// CIIContainerDetailsWizardView
    /// </summary>
    public partial class CIIContainerDetailsWizardView : System.Windows.Controls.UserControl {
        
        public CIIContainerDetailsWizardView() {
            // Parses the matching XAML into this instance; named fields are assigned here.
            InitializeComponent();
        }
    }
}
