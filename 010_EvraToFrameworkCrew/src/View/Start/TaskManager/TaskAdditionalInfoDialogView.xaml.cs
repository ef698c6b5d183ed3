/*
 * WPF user control for a dialog whose class defines only a constructor that loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for TaskAdditionalInfoDialogView.xaml
    /// </summary>
    public partial class TaskAdditionalInfoDialogView : UserControl
    {
        public TaskAdditionalInfoDialogView()
        {
            InitializeComponent();
        }
    }
}
