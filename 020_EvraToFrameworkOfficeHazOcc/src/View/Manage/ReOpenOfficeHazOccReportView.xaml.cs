/*
 * A WPF user control whose only code loads its companion XAML definition on construction.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Manage {
    public partial class ReOpenOfficeHazOccReportView : System.Windows.Controls.UserControl {
        public ReOpenOfficeHazOccReportView() {
            InitializeComponent();
        }
    }
}
