/*
 * Code-behind for a WPF user control defined by XAML markup; this part of the class only builds
 * the control.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddTaskDetailDialogView.xaml
    /// </summary>
    public partial class AddTaskDetailDialogView : UserControl
    {
        public AddTaskDetailDialogView()
        {
            // Builds the visual tree from the XAML so that its named elements exist.
            InitializeComponent();
        }
    }
}
