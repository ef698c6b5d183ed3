using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase.Purchasing
{
    /// <summary>
    /// A warehouse order's header: its number, status and company, and the pieces, weight and
    /// volume received.
    /// </summary>
    public partial class WHOrderResponseView : UserControl
    {
        public WHOrderResponseView()
        {
            InitializeComponent();
        }
    }
}
