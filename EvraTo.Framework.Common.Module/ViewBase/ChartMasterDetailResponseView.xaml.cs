using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The chart account: its code, description, parent, level and posting.
    /// </summary>
    public partial class ChartMasterDetailResponseView : UserControl
    {
        public ChartMasterDetailResponseView()
        {
            InitializeComponent();
        }
    }
}
