/*
 * Code-behind for a WPF user control whose content is defined in XAML; construction only loads
 * that markup.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for AssignmentEmailDialogView.xaml
    /// </summary>
    public partial class AssignmentEmailDialogView : UserControl
    {
        public AssignmentEmailDialogView()
        {
            InitializeComponent();
        }
    }
}
