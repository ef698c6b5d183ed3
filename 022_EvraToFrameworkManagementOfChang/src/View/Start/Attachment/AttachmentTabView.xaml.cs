using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Attachment
{
    /// <summary>
    /// The attachments tab of the selected change.
    /// </summary>
    public partial class AttachmentTabView : UserControl
    {
        public AttachmentTabView()
        {
            InitializeComponent();
        }
    }
}
