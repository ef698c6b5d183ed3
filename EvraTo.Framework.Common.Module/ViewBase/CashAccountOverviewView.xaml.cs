using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The cash account overview.
    /// </summary>
    public partial class CashAccountOverviewView : UserControl
    {
        public CashAccountOverviewView()
        {
            InitializeComponent();
        }
    }
}
