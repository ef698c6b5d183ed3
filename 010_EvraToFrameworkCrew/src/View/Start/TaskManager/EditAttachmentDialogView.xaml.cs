/*
 * Code-behind for a WPF user control whose constructor only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for EditAttachmentDialogView.xaml
    /// </summary>
    public partial class EditAttachmentDialogView : UserControl
    {
        public EditAttachmentDialogView()
        {
            // Creates the control's visual elements from markup.
            InitializeComponent();
        }
    }
}
