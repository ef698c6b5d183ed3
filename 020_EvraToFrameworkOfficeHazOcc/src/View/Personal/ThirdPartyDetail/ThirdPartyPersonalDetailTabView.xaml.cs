/*
 * WPF user control code-behind that only calls InitializeComponent, so its content is defined
 * entirely in XAML.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Personal.ThirdPartyDetail {
    public partial class ThirdPartyPersonalDetailTabView : System.Windows.Controls.UserControl {
        public ThirdPartyPersonalDetailTabView() {
            InitializeComponent();
        }
    }
}
