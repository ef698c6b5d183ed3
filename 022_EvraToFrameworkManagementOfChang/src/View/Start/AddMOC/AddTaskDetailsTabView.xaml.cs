/*
 * Code-behind for a WPF user control; its content comes from the paired XAML, and this part adds
 * no behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddTaskDetailsTabView.xaml
    /// </summary>
    public partial class AddTaskDetailsTabView : UserControl
    {
        public AddTaskDetailsTabView()
        {
            // Loads the XAML content; skipping it leaves an empty control.
            InitializeComponent();
        }
    }
}
