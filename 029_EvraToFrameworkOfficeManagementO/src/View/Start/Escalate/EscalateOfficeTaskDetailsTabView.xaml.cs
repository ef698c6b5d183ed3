/*
 * Code-behind with no logic; InitializeComponent builds the control's elements from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class EscalateOfficeTaskDetailsTabView : UserControl {
        public EscalateOfficeTaskDetailsTabView() { InitializeComponent(); }
    }
}
