/*
 * Code-behind for a WPF user control whose layout is declared in paired XAML; this part holds
 * nothing beyond the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddTaskConfirmationDialogView.xaml
    /// </summary>
    public partial class AddTaskConfirmationDialogView : UserControl
    {
        public AddTaskConfirmationDialogView()
        {
            // Loads the XAML layout; without this call the control shows no content.
            InitializeComponent();
        }
    }
}
