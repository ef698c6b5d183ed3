/*
 * WPF user control code-behind; constructing it only loads the layout defined in its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Attachment
{
    public partial class AttachmentAddView : UserControl
    {
        public AttachmentAddView()
        {
            InitializeComponent();
        }
    }
}
