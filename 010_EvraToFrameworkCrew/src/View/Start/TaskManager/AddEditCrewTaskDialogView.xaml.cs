/*
 * Code-behind for a WPF user control whose only logic is building its XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for AddEditCrewTaskDialogView.xaml
    /// </summary>
    public partial class AddEditCrewTaskDialogView : UserControl
    {
        public AddEditCrewTaskDialogView()
        {
            // Named XAML elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
