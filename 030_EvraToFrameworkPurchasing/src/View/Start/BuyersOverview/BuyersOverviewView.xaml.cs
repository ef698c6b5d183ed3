/*
 * Fills the buyers overview tile panel with purchasing widget views. After the XAML layout is
 * loaded, the constructor starts an async method that asks the module service for each named tile
 * and adds every view it returns to the panel, in list order.
 */
namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    using System.Collections.Generic;
    using System.Windows.Controls;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Interaction logic for BuyersOverviewView.xaml
    /// </summary>
    public partial class BuyersOverviewView : UserControl
    {
        public BuyersOverviewView()
        {
            this.InitializeComponent();
            this.InitialiseTiles();
        }

        /// <summary>
        /// Declared async void, so the constructor returns before any tile is added, and tiles
        /// appear one at a time as each lookup completes.
        /// </summary>
        private async void InitialiseTiles()
        {
            IViewModelService vmService = ServiceLocator.Current.GetInstance<IViewModelService>();

            // Each tile is awaited before the next starts, so this order is the order the tiles
            // appear in the panel.
            List<string> viewTiles = new List<string>()
            {
                "ManagerOutstandingOrdersWidgetView",
                "BuyerOutstandingOrdersWidgetView",
                "ManagerOrderInProgressWidgetView",
                "BuyerOrdersInProgressWidgetView",
                "PurchasingMemosWidgetView",
                "PurchasingOnHoldOrdersWidgetView",
                "SuperintendentProcurementWidgetView",
                "PositionListPurchasingWidgetView",
                "CmpInvoicesAndExchRateWidgetView"
            };

            foreach (var viewTile in viewTiles)
            {
                // Names not registered in the "Purchasing" module are skipped, as is a null view,
                // so the panel shows only the tiles that are available.
                if (vmService.ModuleService.HasView("Purchasing", viewTile))
                {
                    var view = await vmService.ModuleService.GetView("Purchasing", viewTile);
                    if (view != null)
                    {
                        this.VTileView.Items.Add(view);
                    }
                }
            }
        }
    }
}
