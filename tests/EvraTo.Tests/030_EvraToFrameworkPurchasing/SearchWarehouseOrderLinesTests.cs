/*
 * Tests the warehouse search screen for a transfer order's lines. Open resets the shared page
 * counter, starts the host, and navigates the screen with a company and order number. It then
 * waits until WhPartDetais is set, so every test reads OrderLines only after that point. The first
 * two tests share Answer, which serves GetOrderLinesPaged as two pages through the static _pages
 * counter. The third test supplies its own answers for the order line, warehouse part and cost
 * calls, then runs SearchWarehouse for a chosen vessel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.SearchWarehouse;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Searching a warehouse for an order: the order's lines are gathered page by page, service
    /// lines are left out, and editing a line compares its enquired quantity with its own old one.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SearchWarehouseOrderLinesTests
    {
        // Two pages, answered in turn (each request names page 1: CorePagedRequest copies the number);
        // the first holds a service line.
        private static int _pages;

        /// <summary>
        /// Any path other than GetOrderLinesPaged gets the body null. The first paged call moves
        /// the counter from 0 to 1 and returns R1, whose inventory MunId is serv, and R2 at
        /// quantity 5. Every later call returns page 2 with R3 at quantity 7. Both pages report
        /// TotalPages 2 and TotalRecords 3, which tells the screen there is a second page to fetch.
        /// </summary>
        private static Tuple<int, string> Answer(ApiRequest r) => !r.Path.EndsWith("/GetOrderLinesPaged") ? Tuple.Create(200, "null")
            : ++_pages == 1 ? Tuple.Create(200, "{\"Result\":[{\"RodId\":\"R1\",\"RodLineNo\":1,\"RodQuantityEnquired\":1,\"VesInventory\":{\"MunId\":\"serv\"}},{\"RodId\":\"R2\",\"RodLineNo\":2,\"RodQuantityEnquired\":5}],\"TotalPages\":2,\"TotalRecords\":3,\"PageSize\":2,\"PageNumber\":1}")
            : Tuple.Create(200, "{\"Result\":[{\"RodId\":\"R3\",\"RodLineNo\":3,\"RodQuantityEnquired\":7}],\"TotalPages\":2,\"TotalRecords\":3,\"PageSize\":2,\"PageNumber\":2}");

        private static async Task<SearchWarehouseOrderlineViewModel> Open()
        {
            // _pages is static, so without this reset a test after the first would start at 2 and
            // get only the R3 page on every call.
            _pages = 0;
            PartTestHost.Program();
            var screen = new SearchWarehouseOrderlineViewModel();
            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "AccountingCompanyId", "3488" }, { "OrderNumber", "10125" } });
            // The assertion checks Until's result, so a screen that never sets WhPartDetais fails
            // here instead of at a later read of its lines.
            Assert.True(await PartTestHost.Until(() => screen.WhPartDetais != null));
            return screen;
        }

        [Fact]
        public async Task AServiceLineOnAnEarlierPage_IsLeftOut()
        {
            using (var api = new LocalApi(Answer))
            {
                var screen = await Open();
                // R1 is dropped as the service line even though it sits on page 1. R2 from page 1
                // and R3 from page 2 are kept, in page order.
                Assert.Equal(new[] { "R2", "R3" }, screen.OrderLines.Select(l => l.Entity.RodId));
                // Settle is awaited inside the using block, before the api is disposed.
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task LinesEditedWithoutChangingTheirEnquiredQuantity_AreNotMarkedModified()
        {
            using (var api = new LocalApi(Answer))
            {
                var lines = (await Open()).OrderLines;
                // Each line is validated with ENQ equal to the quantity it was loaded with: R2
                // gets 5 and R3 gets 7. Comparing R3's 7 with R2's 5 instead would mark R3
                // modified.
                lines.Validate(lines.Single(l => l.Entity.RodId == "R2"), new Dictionary<string, object> { { "ENQ", 5 } });
                lines.Validate(lines.Single(l => l.Entity.RodId == "R3"), new Dictionary<string, object> { { "ENQ", 7 } });
                Assert.DoesNotContain(lines, l => l.IsEnqModified);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AWarehouseBatchWithNothingAvailable_IsNotChargedForTheLine()
        {
            // One page holds line R1 for 5 of Filter F-1. The part list returns WV1 with the same
            // name and maker's ref and ROB 10. The cost call returns two WV1 batches: one with 0
            // available at 50, the other with 10 available at 10.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrderLinesPaged") ? Tuple.Create(200, "{\"Result\":[{\"RodId\":\"R1\",\"RodLineNo\":1,\"RodQuantityEnquired\":5,\"VesInventory\":{\"VivName\":\"Filter\",\"VivMakersRef\":\"F-1\"}}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":4000,\"PageNumber\":1}")
                : r.Path.EndsWith("/GetWarehousePartList") ? Tuple.Create(200, "{\"Result\":[{\"PartId\":\"WV1\",\"PartName\":\"Filter\",\"MakersRefNo\":\"F-1\",\"ROB\":10}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path.EndsWith("/GetInventoryAvailableCostAndQuantity") ? Tuple.Create(200, "[{\"VivId\":\"WV1\",\"AvailableQuantity\":0,\"UnitPrice\":50},{\"VivId\":\"WV1\",\"AvailableQuantity\":10,\"UnitPrice\":10}]")
                : Tuple.Create(200, "null")))
            {
                var screen = await Open();
                // A vessel with id W1 and accounting company 9999 is selected before
                // SearchWarehouse is executed.
                screen.VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "W1", AccountingCompanyId = "9999" }));
                screen.SearchWarehouse.Execute(null);

                var line = screen.OrderLines.Single();
                // The unit price is filled after the search's calls return, so the test waits for
                // it before comparing.
                Assert.True(await PartTestHost.Until(() => line.SearchWHUnitPrice != null));
                // 10 is the price of the batch that has quantity available. The 50 of the empty
                // batch must not be charged.
                Assert.Equal(10m, line.SearchWHUnitPrice);
                await PartTestHost.Settle(api);
            }
        }
    }
}
