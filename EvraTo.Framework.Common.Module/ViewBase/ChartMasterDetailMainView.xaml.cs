using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The chart account: its id, parent, level, posting and description.
    /// </summary>
    public partial class ChartMasterDetailMainView : UserControl
    {
        public ChartMasterDetailMainView()
        {
            InitializeComponent();
        }
    }
}
