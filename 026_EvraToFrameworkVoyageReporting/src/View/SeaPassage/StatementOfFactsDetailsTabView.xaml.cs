/*
 * Code-behind for a WPF user control whose layout comes from XAML markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage {
    
    
    /// <summary>
    /// StatementOfFactsDetailsTabView
    /// </summary>
    public partial class StatementOfFactsDetailsTabView : System.Windows.Controls.UserControl {
        
        public StatementOfFactsDetailsTabView() {
            // Loads the XAML-defined elements; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
