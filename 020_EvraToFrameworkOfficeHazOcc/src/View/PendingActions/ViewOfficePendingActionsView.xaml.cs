/*
 * Code-behind of a WPF user control; everything it shows comes from its XAML, loaded on
 * construction.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.PendingActions {
    public partial class ViewOfficePendingActionsView : System.Windows.Controls.UserControl {
        public ViewOfficePendingActionsView() {
            InitializeComponent();
        }
    }
}
