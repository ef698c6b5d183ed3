/*
 * Code-behind for a WPF dialog user control that adds no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    public partial class EditCrewTaskDialogView : UserControl
    {
        public EditCrewTaskDialogView()
        {
            InitializeComponent();
        }
    }
}
