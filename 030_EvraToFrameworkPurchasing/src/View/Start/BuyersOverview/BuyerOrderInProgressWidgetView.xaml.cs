namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for BuyerOrderInProgressWidgetView.xaml
    /// </summary>
    public partial class BuyerOrderInProgressWidgetView : VTileViewItem
    {
        public BuyerOrderInProgressWidgetView()
        {
            // Creates the header text and order type combo, and the tile's grid of vessel orders.
            this.InitializeComponent();
        }
    }
}
