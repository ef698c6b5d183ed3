/*
 * Code-behind for a buyer's outstanding-orders tile, derived from VTileViewItem, that only loads
 * its XAML markup.
 */
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Buyer
{
    /// <summary>
    /// Interaction logic for BuyerOutstandingOrdersView.xaml
    /// </summary>
    public partial class BuyerOutstandingOrdersView : VTileViewItem
    {
        public BuyerOutstandingOrdersView()
        {
            InitializeComponent();
        }
    }
}
