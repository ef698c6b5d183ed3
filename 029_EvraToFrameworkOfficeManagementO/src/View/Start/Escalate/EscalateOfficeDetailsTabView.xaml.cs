using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate {
    public partial class EscalateOfficeDetailsTabView : UserControl {
        /// <summary>
        /// The escalation's office role, the user it goes to, and the reason.
        /// </summary>
        public EscalateOfficeDetailsTabView() { InitializeComponent(); }
    }
}
