/*
 * Code-behind for a WPF user control; everything it shows is declared in the paired XAML file.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for UserTaskHistoryDialogView.xaml
    /// </summary>
    public partial class UserTaskHistoryDialogView : UserControl
    {
        public UserTaskHistoryDialogView()
        {
            // Loads the XAML tree; without this call the control would display nothing.
            InitializeComponent();
        }
    }
}
