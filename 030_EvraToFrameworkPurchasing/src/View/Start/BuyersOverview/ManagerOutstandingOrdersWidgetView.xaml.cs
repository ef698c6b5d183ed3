/*
 * Code-behind for a tile item that only loads its XAML markup and adds no behavior.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for ManagerOutstandingOrdersWidgetView.xaml
    /// </summary>
    public partial class ManagerOutstandingOrdersWidgetView : VTileViewItem
    {
        public ManagerOutstandingOrdersWidgetView()
        {
            // Loads the XAML layout; skipping it would leave the tile empty.
            InitializeComponent();
        }
    }
}
