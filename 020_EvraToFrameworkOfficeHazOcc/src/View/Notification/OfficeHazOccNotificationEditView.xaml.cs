/*
 * WPF user control with no logic of its own beyond loading the elements declared in XAML.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Notification {
    public partial class OfficeHazOccNotificationEditView : System.Windows.Controls.UserControl {
        public OfficeHazOccNotificationEditView() {
            InitializeComponent();
        }
    }
}
