namespace EvraTo.Framework.Purchasing.View.EntityPO.Shared
{
    using System.Windows.Controls;

    public partial class EntityServiceAddEditAttachmentDialogView : UserControl
    {
        /// <summary>
        /// The document category and the attachment editor come entirely from the XAML and bindings.
        /// </summary>
        public EntityServiceAddEditAttachmentDialogView()
        {
            this.InitializeComponent();
        }
    }
}
