namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    /// <summary>
    /// This to bind Attachment against an Component, it is reused for both
    /// Spares and Consumables.
    /// </summary>
    public partial class EntitySparesAttachmentTabView : UserControl
    {
        /// <summary>
        /// This to bind Attachment against an Component, it is reused for both
        /// Spares and Consumables.
        /// </summary>
        public EntitySparesAttachmentTabView()
        {
            // Builds the comments box and both attachment grids; the attachment context menu and
            // buttons are reachable only after this line.
            this.InitializeComponent();
        }
    }
}
