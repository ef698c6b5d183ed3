namespace EvraTo.Framework.Purchasing.View.EntityPO.Shared
{
    using System.Windows.Controls;

    public partial class EntityOrderLineAttachmentDialogView : UserControl
    {
        /// <summary>
        /// The order line's attachments come entirely from the XAML and bindings.
        /// </summary>
        public EntityOrderLineAttachmentDialogView()
        {
            this.InitializeComponent();
        }
    }
}
