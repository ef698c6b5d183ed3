/*
 * Drives the home page's widget view models against a local API that answers only the paths a test
 * names and returns 404 for the rest. The widgets start their loads without awaiting them, so the
 * tests poll for the loaded values and then check the request bodies sent. Other tests need no
 * API. They move favourite vessels from the available list into a fleet through the
 * TransferItemsAction hook, validate an empty fleet, raise an order count from zero and clean up
 * the manager widgets. Each test first sets up the program's services through
 * HomepageTestHost.Program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.PurchasingManager;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared;
using EvraTo.Framework.Homepage.ViewModel.UserFavourites;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// The home page's role widgets (tiles) and the user's favourite vessels: a tile's count comes
    /// from the web API, and a favourites fleet's vessels move between the available and the
    /// fleet's list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HomePageTests
    {
        /// <summary>
        /// Builds a fleet list item whose entity has only the given management id, wrapping the
        /// detail view model in the scrollable one under a single design context; the move test
        /// tells items apart by this id.
        /// </summary>
        private static ScrollableVesselManagementDetailForUserFleetViewModel Vessel(string id)
        {
            var context = NavigationContext.DesignContext();
            return new ScrollableVesselManagementDetailForUserFleetViewModel(
                new VesselManagementDetailForUserFleetViewModel(new VesselManagementDetailForUserFleet { VesselManagementId = id }, context), context);
        }

        [Fact]
        public async Task InvoicesTile_ShowsTheInvoicesPendingAuthorisation()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetComparatorInvCountByUser" ? Tuple.Create(200, "7") : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var tile = new InvoicesWidgetViewModel();

                // The count comes from a load the tile does not await, so it is polled; 7 is the
                // canned reply.
                Assert.True(await HomepageTestHost.Until(() => tile.AuthorisePendingInvoices == 7));
                Assert.Equal("Comparator Invoices", tile.Title);
                // The request body is the PendingAuthorisation enum value written as a bare
                // number.
                Assert.Equal(((int)InvoiceComparatorStatus.PendingAuthorisation).ToString(), api.Requests.Single().Body);
                tile.Cleanup();
            }
        }

        [Fact]
        public async Task OnHoldOrdersTile_ShowsEachVesselsFiveOrderStagesInTheirOrder_FillingTheMissingOnesWithNone()
        {
            // The reply holds one vessel with only two of its stages: PurchaseOrder with 3 orders,
            // listed before Requisition with 1.
            const string orders = "[{\"VesId\":\"VES1\",\"VesName\":\"SEA STAR\",\"CoyId\":\"C1\",\"OrderSummaryVessel\":["
                + "{\"VesId\":\"VES1\",\"OrderStage\":\"PurchaseOrder\",\"OrderStatus\":\"OnHold\",\"CountOfOrders\":3},"
                + "{\"VesId\":\"VES1\",\"OrderStage\":\"Requisition\",\"OrderStatus\":\"OnHold\",\"CountOfOrders\":1}]}]";
            // The positions path gets an empty list so that request succeeds if the tile makes it;
            // every other path returns 404.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/PurchasingAPI/GetBuyerVesselOrderSummary" ? Tuple.Create(200, orders)
                : r.Path == "/api/v2/VesselAPI/GetVesselCurrentPositions" ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                var program = HomepageTestHost.Program();
                // The tile reads the current user from this registered session, and the user id
                // BUY1 is expected in the summary request at the end.
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "BUY1" });
                program.Container.RegisterInstance(session.Object);
                var tile = new OnHoldOrdersWidgetViewModel();

                Assert.True(await HomepageTestHost.Until(() => tile.VesselOrders != null && tile.VesselOrders.Count == 1));
                var stages = tile.VesselOrders[0].Entity.OrderSummaryVessel;
                // The expected stage order is fixed whatever order the API sent: the reply's
                // Requisition and PurchaseOrder land first and fourth, and Enquiry,
                // AuthorisedEnquiry and FreightOrder are added.
                Assert.Equal(new PurchaseOrderStage?[] { PurchaseOrderStage.Requisition, PurchaseOrderStage.Enquiry, PurchaseOrderStage.AuthorisedEnquiry, PurchaseOrderStage.PurchaseOrder, PurchaseOrderStage.FreightOrder },
                    stages.Select(x => x.OrderStage));
                // The counts therefore read 1, 0, 0, 3, 0: the two received counts in their places
                // and zero for each added stage, which also carries the OnHold status checked
                // next.
                Assert.Equal(new int?[] { 1, 0, 0, 3, 0 }, stages.Select(x => x.CountOfOrders));
                Assert.All(stages, x => Assert.Equal(PurchaseOrderStatus.OnHold, x.OrderStatus));
                var request = api.Requests.First(r => r.Path == "/api/v1/PurchasingAPI/GetBuyerVesselOrderSummary").Body;
                Assert.Contains("\"BUY1\"", request);
            }
        }

        [Fact]
        public async Task FavouritesFleet_LoadsTheVesselsMappedToTheFleet()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/GetMappedVesselForUserFleet"
                ? Tuple.Create(200, "{\"Result\":[{\"VesselManagementId\":\"VM1\"},{\"VesselManagementId\":\"VM2\"}],\"PageNumber\":1,\"PageSize\":20,\"TotalPages\":1,\"TotalRecords\":2}")
                : Tuple.Create(404, "")))
            {
                HomepageTestHost.Program();
                var fleet = new MappedUserFavouritesVesselCollectionViewModel(NavigationContext.DesignContext());
                // The mapped-vessel request must carry this fleet id, which is checked at the end.
                fleet.SetFleetId("FLT1");

                // The page the list's scrolling asks for (its refresh clears a WPF collection view first).
                var page = await (Task<ScrollResult<List<ScrollableVesselManagementDetailForUserFleetViewModel>>>)typeof(MappedUserFavouritesVesselCollectionViewModel)
                    .GetMethod("GetItems", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(fleet, new object[] { new PagedRequest { PageNumber = 1, PageSize = 20 }, CancellationToken.None });

                // The page keeps the reply's order, VM1 then VM2.
                Assert.Equal(new[] { "VM1", "VM2" }, page.Result.Select(x => x.Entity.VesselManagementId));
                Assert.Contains("\"FLT1\"", api.Requests.Single().Body);
            }
        }

        [Fact]
        public void VesselsMovedIntoTheFleet_SkipAVesselAlreadyThere_AndLeaveTheOtherList()
        {
            HomepageTestHost.Program();
            var context = NavigationContext.DesignContext();
            var available = new AvailableUserFavouritesVesselCollectionViewModel(context);
            var fleet = new MappedUserFavouritesVesselCollectionViewModel(context);
            fleet.TransferItemsAction += available.UnMapselectedItems;
            // vm1Again has the same id as vm1, which is already in the fleet, so it acts as a
            // duplicate.
            var vm1 = Vessel("VM1");
            var vm2 = Vessel("VM2");
            var vm1Again = Vessel("VM1");
            available.Add(vm2);
            available.Add(vm1Again);
            fleet.Add(vm1);

            // Only vm2 is new, so the fleet ends as VM1 then VM2, and both the fleet and vm2 are
            // marked dirty.
            fleet.MapItems(new[] { vm2, vm1Again });

            Assert.Equal(new[] { "VM1", "VM2" }, fleet.Select(x => x.Entity.VesselManagementId));
            Assert.True(fleet.IsDirty);
            Assert.True(vm2.IsDirty);
            // The available list ends empty, so through the hooked UnMapselectedItems the skipped
            // duplicate leaves it as well as vm2.
            Assert.Empty(available);
        }

        [Fact]
        public void AFavouritesFleetWithoutVessels_IsNotSaved_AndTheUserIsToldWhy()
        {
            var program = HomepageTestHost.Program();
            var favourites = new UserFavouritesViewModel();

            // A new favourites view model has no vessels mapped, so validation fails and raises
            // this error alert on the mocked dialogs.
            Assert.False(favourites.Validate());
            program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "At least one vessel should be mapped."));
        }

        [Fact]
        public void AnOrderCountRisingFromZero_ShowsItsFigure_AndEnablesItsNavigation()
        {
            HomepageTestHost.Program();
            // The view models get null for every argument except the count and the user id "B1".
            var buyerCount = new BuyerOrdersCountsViewModel(new BuyerOrdersCounts { CountOfOrders = 0 }, null, "B1", null);
            var vesselCount = new OrderSummaryVesselViewModel(new OrderSummaryVessel { CountOfOrders = 0 }, null, "B1", null);
            var shown = new List<string>();
            var enabled = 0;
            buyerCount.PropertyChanged += (s, e) => shown.Add("buyer " + e.PropertyName);
            vesselCount.PropertyChanged += (s, e) => shown.Add("vessel " + e.PropertyName);
            buyerCount.NavigateCommand.CanExecuteChanged += (s, e) => enabled++;
            vesselCount.NavigateCommand.CanExecuteChanged += (s, e) => enabled++;

            // Each count moves from 0 to 2; the assertions expect IsCountVisible from both view
            // models and two CanExecuteChanged raises in all.
            buyerCount.CountOfOrders = 2;
            vesselCount.CountOfOrders = 2;

            Assert.Contains("buyer IsCountVisible", shown);
            Assert.Contains("vessel IsCountVisible", shown);
            Assert.Equal(2, enabled);
        }

        [Fact]
        public void ClosingTheManagersOrderWidgets_WithABuyerOpen_CleansThemUp()
        {
            // Every path answers 404, so any load the widgets start fails and only their cleanup
            // is checked.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var program = HomepageTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "MGR1" });
                program.Container.RegisterInstance(session.Object);
                var inProgress = new ManagerOrderInProgressViewModel();
                var outstanding = new ManagerOutstandingOrdersViewModel();
                var context = NavigationContext.DesignContext();
                // Each widget gets a selected buyer with an empty summary list before cleanup.
                inProgress.SelectedBuyerOrder = new BuyerOrdersSummaryViewModel(new BuyerOrdersSummary { UserId = "B1", Summary = new List<BuyerOrdersCounts>() }, null, null, context);
                outstanding.SelectedBuyerOrder = new BuyerOrdersSummaryViewModel(new BuyerOrdersSummary { UserId = "B1", Summary = new List<BuyerOrdersCounts>() }, null, null, context);

                inProgress.Cleanup();
                outstanding.Cleanup();

                // Cleanup clears the selected buyer on both widgets.
                Assert.Null(inProgress.SelectedBuyerOrder);
                Assert.Null(outstanding.SelectedBuyerOrder);
            }
        }
    }
}
