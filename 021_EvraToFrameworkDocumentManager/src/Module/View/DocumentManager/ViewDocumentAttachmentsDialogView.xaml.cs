using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.DocumentManager
{
    /// <summary>
    /// The attachments linked to a document manager file.
    /// </summary>
    public partial class ViewDocumentAttachmentsDialogView : UserControl
    {
        public ViewDocumentAttachmentsDialogView()
        {
            InitializeComponent();
        }
    }
}
