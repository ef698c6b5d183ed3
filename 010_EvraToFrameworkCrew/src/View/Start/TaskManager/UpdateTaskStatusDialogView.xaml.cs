/*
 * Code-behind for a WPF user control; its layout and content come wholly from the matching XAML
 * file.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for UpdateTaskStatusDialogView.xaml
    /// </summary>
    public partial class UpdateTaskStatusDialogView : UserControl
    {
        public UpdateTaskStatusDialogView()
        {
            // Loads the XAML content, so it must run before any named child element is used.
            InitializeComponent();
        }
    }
}
