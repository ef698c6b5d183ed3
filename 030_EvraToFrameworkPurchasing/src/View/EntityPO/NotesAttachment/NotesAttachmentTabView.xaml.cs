/*
 * Code-behind for a WPF user control; everything it shows is declared in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.NotesAttachment
{
    public partial class NotesAttachmentTabView : UserControl
    {
        public NotesAttachmentTabView()
        {
            InitializeComponent();
        }
    }
}
