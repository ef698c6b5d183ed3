namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    /// <summary>
    /// This to bind Audit Logs against an Part, it is reused for both
    /// Spares and Consumables.
    /// </summary>
    public partial class EntityPartAuditLogTabView : UserControl
    {
        /// <summary>
        /// This to bind Audit Logs against an Part, it is reused for both
        /// Spares and Consumables.
        /// </summary>
        public EntityPartAuditLogTabView()
        {
            // InitializeComponent loads the XAML and assigns the named elements such as
            // GridViewAuditLogsList; none of them can be touched from code-behind before this
            // call.
            this.InitializeComponent();
        }
    }
}
