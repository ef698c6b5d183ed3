/*
 * Code-behind for a WPF user control whose visual content comes from its paired XAML markup, with
 * no behavior added here.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for TaskResponseDataDialogView.xaml
    /// </summary>
    public partial class TaskResponseDataDialogView : UserControl
    {
        public TaskResponseDataDialogView()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
