namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for BuyerOutstandingOrdersWidgetView.xaml
    /// </summary>
    public partial class BuyerOutstandingOrdersWidgetView : VTileViewItem
    {
        public BuyerOutstandingOrdersWidgetView()
        {
            // Creates the header text and order type combo, and the tile's grid of vessel orders.
            this.InitializeComponent();
        }
    }
}
