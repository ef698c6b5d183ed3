/*
 * Code-behind for the logs tab user control; its constructor only loads the declared markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Logs
{ 
    public partial class OfficeLogsTabView : UserControl
    {
        public OfficeLogsTabView()
        {
            InitializeComponent();
        }
    }
}
