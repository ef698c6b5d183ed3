/*
 * Code-behind for a tile item whose content is defined in its paired XAML and which adds no
 * behavior of its own.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for CmpInvoicesAndExchRateWidgetView.xaml
    /// </summary>
    public partial class CmpInvoicesAndExchRateWidgetView : VTileViewItem
    {
        public CmpInvoicesAndExchRateWidgetView()
        {
            // Loads the paired XAML markup; named elements exist only after this runs.
            InitializeComponent();
        }
    }
}
