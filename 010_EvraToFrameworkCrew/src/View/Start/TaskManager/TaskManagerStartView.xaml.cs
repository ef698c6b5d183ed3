using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// The task manager screen: the user's crew tasks with their filters and actions.
    /// </summary>
    public partial class TaskManagerStartView : UserControl
    {
        public TaskManagerStartView()
        {
            InitializeComponent();
        }
    }
}
