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
            // Creates the header text and order type combo; the tile has no body of its own until
            // content is assigned.
            this.InitializeComponent();
        }
    }
}
