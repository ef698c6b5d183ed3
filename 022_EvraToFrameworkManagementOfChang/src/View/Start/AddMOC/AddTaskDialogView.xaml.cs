/*
 * Code-behind for a WPF user control laid out in XAML; this part does nothing beyond constructing
 * it.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddTaskDialogView.xaml
    /// </summary>
    public partial class AddTaskDialogView : UserControl
    {
        public AddTaskDialogView()
        {
            // Builds the control from its XAML; without this it renders nothing.
            InitializeComponent();
        }
    }
}
