/*
 * WPF user control code-behind whose constructor does nothing but load the layout declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Attachment
{
    public partial class AddAttachmentEditableDialogView : UserControl
    {
        public AddAttachmentEditableDialogView()
        {
            InitializeComponent();
        }
    }
}
