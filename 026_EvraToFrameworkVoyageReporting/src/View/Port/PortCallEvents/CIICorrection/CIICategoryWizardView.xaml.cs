/*
 * WPF code-behind for a wizard-step user control, with everything declared in XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection {
    
    
    /// <summary>
    /// CIICategoryWizardView
    /// </summary>
    public partial class CIICategoryWizardView : System.Windows.Controls.UserControl {
        
        public CIICategoryWizardView() {
            // Creates the XAML-declared elements, so it must precede any access to them.
            InitializeComponent();
        }
    }
}
