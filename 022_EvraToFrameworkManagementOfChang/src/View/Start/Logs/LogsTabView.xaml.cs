using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Logs
{
    /// <summary>
    /// The audit log tab of the selected change.
    /// </summary>
    public partial class LogsTabView : UserControl
    {
        public LogsTabView()
        {
            InitializeComponent();
        }
    }
}
