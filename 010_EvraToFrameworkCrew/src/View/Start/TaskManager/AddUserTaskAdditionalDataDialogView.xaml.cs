/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for AddUserTaskAdditionalDataDialogView.xaml
    /// </summary>
    public partial class AddUserTaskAdditionalDataDialogView : UserControl
    {
        public AddUserTaskAdditionalDataDialogView()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
