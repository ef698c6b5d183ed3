/*
 * WPF user control code-behind whose constructor only loads its markup-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Attachment
{
    /// <summary>
    /// Interaction logic for AttachmentTypeDialogView.xaml
    /// </summary>
    public partial class AttachmentTypeDialogView : UserControl
    {
        public AttachmentTypeDialogView()
        {
            // Builds the controls declared in the paired XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
