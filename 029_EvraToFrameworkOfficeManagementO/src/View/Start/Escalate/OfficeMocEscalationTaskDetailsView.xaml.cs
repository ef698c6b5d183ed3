/*
 * WPF user control whose constructor builds its elements from XAML and adds nothing more.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class OfficeMocEscalationTaskDetailsView : UserControl {
        public OfficeMocEscalationTaskDetailsView() {
            InitializeComponent();
        }
    }
}
