using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// An escalation of a change's tasks and risk assessments: its vessel, status, role and the
    /// user it goes to, the reason as the user gives it, and the escalated tasks and assessments.
    /// </summary>
    public partial class MOCTaskEscalationView : UserControl
    {
        public MOCTaskEscalationView()
        {
            InitializeComponent();
        }
    }
}
