/*
 * WPF user control code-behind whose visual content is defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for TaskCommentHistoryDialogView.xaml
    /// </summary>
    public partial class TaskCommentHistoryDialogView : UserControl
    {
        public TaskCommentHistoryDialogView()
        {
            // Loads that markup so the control's elements and bindings exist.
            this.InitializeComponent();
        }
    }
}
