using System.Windows;
using System.Windows.Controls;


using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.ManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    ///     View for the task details tab, shown as a tree list or a Gantt chart.
    /// </summary>
    public partial class TaskDetailsTabView : UserControl
    {
        #region Constructor

        public TaskDetailsTabView()
        {
            // Builds the tree list and Gantt elements from the markup; nothing in this view may
            // reference them before this line runs.
            this.InitializeComponent();
        }

        #endregion
    }
}
