/*
 * Code-behind for the audit logs tab; the constructor only loads the XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.AuditLogs
{
    /// <summary>
    /// Interaction logic for EntityAuditLogsTabView.xaml
    /// </summary>
    public partial class EntityAuditLogsTabView : System.Windows.Controls.UserControl
    {
        public EntityAuditLogsTabView()
        {
            InitializeComponent();
        }
    }
}
