using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Adds or edits one escalation of an office change: its details and the tabs of its tasks and risk assessments.
    /// </summary>
    public partial class AddEditEscalateOfficeNavigationView : UserControl
    {
        public AddEditEscalateOfficeNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
