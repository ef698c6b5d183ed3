/*
 * Code-behind for a WPF user control that adds nothing beyond loading its paired XAML markup.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for UserNotesDialogView.xaml
    /// </summary>
    public partial class UserNotesDialogView : UserControl
    {
        public UserNotesDialogView()
        {
            // Creates and connects the elements declared in the XAML to this control instance.
            InitializeComponent();
        }
    }
}
