/*
 * Tests two warehouse screens against answer functions. The first test navigates
 * WarehouseNavigationViewModel, selects its first tab and picks warehouse W1. Each tab must ask
 * GetWHOrderList only once it is selected, and the first tab's order must be matched to its
 * freight order. The second test navigates WarehouseVesselOrdersViewModel and refreshes it again,
 * to check that the order list is replaced rather than appended to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder;
using EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The warehouse: choosing a warehouse lists its orders outstanding for budget documents, each
    /// with the freight order it travels on, and its approved direct deliveries once their tab is
    /// opened.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WarehouseOrdersTests
    {
        [Fact]
        public async Task AChosenWarehousesOrders_AreListedByStatus_WithTheirFreightOrders()
        {
            // This is a string.Format template: doubled braces become literal JSON braces, and {0}
            // takes the order number.
            var orders = "{{\"Result\":[{{\"AccountingCompanyId\":\"3488\",\"OrderNumber\":\"{0}\"}}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}}";
            // A body asking for OrderStatus DocOutstandingBudget is answered with order 100, and
            // any other status with 200. The freight lookup pairs order 100 with freight order F9.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetWHOrderList") ? Tuple.Create(200, string.Format(orders, r.Body.Contains("\"OrderStatus\":\"DocOutstandingBudget\"") ? "100" : "200"))
                : r.Path.EndsWith("/getFrightOrderNumberForPo") ? Tuple.Create(200, "[{\"CoyId\":\"3488\",\"OrderNo\":\"100\",\"FreightCoyId\":\"3488\",\"FreightOrderNo\":\"F9\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new WarehouseNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // tabs[0] and tabs[1] are the first two WarehouseDWTabViewModel tabs, in
                // collection order.
                var tabs = ((TabCollectionViewModel)screen.TabCollection).OfType<WarehouseDWTabViewModel>().ToList();
                tabs[0].IsSelected = true; // as the tab control opens its first tab

                screen.WareHouseLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = "W1", CompanyName = "Rotterdam" });
                // The test waits for the freight number, not just the list, because that number
                // comes from the separate getFrightOrderNumberForPo answer.
                Assert.True(await PartTestHost.Until(() => tabs[0].WhOrderViewList?.FirstOrDefault()?.FreightOrderNumber != null));
                Assert.Equal("100", tabs[0].WhOrderViewList.Single().OrderNumber);
                Assert.Equal("F9", tabs[0].WhOrderViewList.Single().FreightOrderNumber);
                // The second tab has not been selected yet, so its list is still null.
                Assert.Null(tabs[1].WhOrderViewList);

                tabs[1].IsSelected = true;
                Assert.True(await PartTestHost.Until(() => tabs[1].WhOrderViewList?.Count == 1));
                Assert.Equal("200", tabs[1].WhOrderViewList.Single().OrderNumber);
                // There are two order list calls in all, one per selected tab, and both are for
                // warehouse W1.
                Assert.Equal(2, api.Requests.Count(r => r.Path.EndsWith("/GetWHOrderList") && r.Body.Contains("\"WareHouseId\":\"W1\"")));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AWarehouseVesselsOrders_AreListedOnce_WhenTheScreenIsRefreshedAgain()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/WarehouseVesselOrderDetails") ? Tuple.Create(200, "[{\"CoyId\":\"3488\",\"OrderNumber\":\"100\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new WarehouseVesselOrdersViewModel();
                var parameter = new Dictionary<string, object> { { "CoyId", "9999" }, { "VesselId", "W1" } };
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), parameter);
                Assert.True(await PartTestHost.Until(() => screen.VesselOrders?.Count == 1));

                // The second refresh uses the same parameters and gets the same single order. The
                // list must still hold order 100 once, not twice.
                await screen.RefreshAsync(parameter);
                Assert.Equal(new[] { "100" }, screen.VesselOrders.Select(o => o.Entity.OrderNumber));
                await PartTestHost.Settle(api);
            }
        }
    }
}
