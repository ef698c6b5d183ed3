/*
 * Code-behind for a WPF user control; the constructor calls InitializeComponent to build its
 * markup-defined content.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.Manage {
    public partial class ShowOfficeReportReopenCommentView : System.Windows.Controls.UserControl {
        public ShowOfficeReportReopenCommentView() {
            InitializeComponent();
        }
    }
}
