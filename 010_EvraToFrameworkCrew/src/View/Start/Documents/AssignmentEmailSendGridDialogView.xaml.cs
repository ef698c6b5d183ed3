/*
 * Code-behind for another WPF user control; its constructor only loads the XAML-defined content
 * and adds no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for AssignmentEmailSendGridDialogView.xaml
    /// </summary>
    public partial class AssignmentEmailSendGridDialogView : UserControl
    {
        public AssignmentEmailSendGridDialogView()
        {
            InitializeComponent();
        }
    }
}
