using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// The escalations of an office change (role, responder and reason of each) and the escalate action.
    /// </summary>
    public partial class EscalateOfficeMOCNavigationView : UserControl
    {
        public EscalateOfficeMOCNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
