/*
 * A WPF user control whose constructor loads the XAML-declared layout and adds no other behaviour.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Notification {
    public partial class OfficeHazOccNotificationTabView : System.Windows.Controls.UserControl {
        public OfficeHazOccNotificationTabView() {
            InitializeComponent();
        }
    }
}
