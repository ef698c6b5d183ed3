/*
 * WPF user control code-behind; construction builds the element tree from its XAML markup.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Manage {
    public partial class CloseOfficeHazOccReportView : System.Windows.Controls.UserControl {
        public CloseOfficeHazOccReportView() {
            InitializeComponent();
        }
    }
}
