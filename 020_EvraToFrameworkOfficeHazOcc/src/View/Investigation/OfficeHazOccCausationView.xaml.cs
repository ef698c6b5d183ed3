/*
 * Code-behind for a WPF user control whose constructor just loads its XAML layout.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Investigation {
    public partial class OfficeHazOccCausationView : System.Windows.Controls.UserControl {
        public OfficeHazOccCausationView() {
            InitializeComponent();
        }
    }
}
