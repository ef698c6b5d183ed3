/*
 * Code-behind for a WPF user control; all content comes from its XAML, loaded at construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Attachment
{
    public partial class AttachmentEditView : UserControl
    {
        public AttachmentEditView()
        {
            InitializeComponent();
        }
    }
}
