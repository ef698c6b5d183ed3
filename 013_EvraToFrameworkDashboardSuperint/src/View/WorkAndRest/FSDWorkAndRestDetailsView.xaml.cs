/*
 * Code-behind for a WPF user control that holds no logic; its constructor just loads the markup
 * via InitializeComponent.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.WorkAndRest {
    
    
    /// <summary>
    /// FSDWorkAndRestDetailsView
    /// </summary>
    public partial class FSDWorkAndRestDetailsView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// FSDWorkAndRestDetailsView
        /// </summary>
        public FSDWorkAndRestDetailsView() {
            this.InitializeComponent();
        }
    }
}
