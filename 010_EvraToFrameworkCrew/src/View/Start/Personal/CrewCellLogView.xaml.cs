/*
 * Plain WPF user-control code-behind; all its content comes from its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal {
    
    
    /// <summary>
    /// CrewCellLogView
    /// </summary>
    public partial class CrewCellLogView : System.Windows.Controls.UserControl {

        public CrewCellLogView() {
            // Builds the declared elements.
            InitializeComponent();
        }
    }
}
