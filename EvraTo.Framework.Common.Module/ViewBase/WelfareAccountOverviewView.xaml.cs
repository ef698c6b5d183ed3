using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The welfare account overview: balance brought forward, receipts, payments and balance.
    /// </summary>
    public partial class WelfareAccountOverviewView : UserControl
    {
        public WelfareAccountOverviewView()
        {
            InitializeComponent();
        }
    }
}
