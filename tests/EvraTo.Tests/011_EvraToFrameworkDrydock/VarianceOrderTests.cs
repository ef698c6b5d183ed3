/*
 * Tests for the drydock variance-order screens. Each fact that talks to the web API first builds a
 * LocalApi that answers chosen request paths with canned JSON and every other path with 404 and an
 * empty body. The fact then drives the view models and checks both their state and the recorded
 * request paths and bodies. Open brings the add/edit view model to a loaded state before any
 * assertion runs. The list's ID is passed as ParentId so the add/edit screen is tied to the list
 * that should reload.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Drydock.ViewModel.ManageDrydock;
using EvraTo.Framework.Drydock.ViewModel.VarianceOrders;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Drydock
{
    /// <summary>
    /// Variance orders of a drydock: the detail tab lists them, and the add/edit screen
    /// (registered by ModuleInit as AddEditDrydockVarianceView) saves one through the drydock web
    /// API and then has the list that opened it reload.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VarianceOrderTests
    {
        /// <summary>
        /// The save endpoint; tests find the save request by comparing each recorded path with it
        /// exactly.
        /// </summary>
        private const string SavePath = "/api/v1/DryDock/SaveDrydockVarianceDetail";
        /// <summary>
        /// The list endpoint for drydock VDI1, which matches Drydock.DrydockId below; if the two
        /// differ, the reload request gets a 404 instead of the canned row.
        /// </summary>
        private const string VariancesPath = "/api/v1/DryDock/GetDrydockVarianceDetails/VDI1";

        /// <summary>
        /// Shared by the facts as the known drydock (VDI1 on vessel VES1); none of them changes it.
        /// </summary>
        private static readonly DrydockNavigationParameter Drydock = new DrydockNavigationParameter { DrydockId = "VDI1", VesselId = "VES1" };

        /// <summary>
        /// Navigates a new add/edit view model in the design context with the given parameter, then
        /// asserts that IsDataLoaded became true, so callers always start from a loaded screen.
        /// </summary>
        private static async Task<AddEditDrydockVarianceOrderViewModel> Open(DrydockNavigationParameter parameter)
        {
            var order = new AddEditDrydockVarianceOrderViewModel();
            order.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), parameter);
            Assert.True(await DrydockTestHost.Until(() => order.IsDataLoaded));
            return order;
        }

        [Fact]
        public async Task SavingANewVarianceOrder_PostsItForTheDrydock_AndTheListReloads()
        {
            // The save answers success with DvdId DVD2, and the list endpoint answers one row with
            // the same DVD2, so a reload after the save fills the list with exactly that row.
            using (var api = new LocalApi(r =>
                r.Path == SavePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"DvdId\":\"DVD2\",\"VdiId\":\"VDI1\",\"VesId\":\"VES1\"}}")
                : r.Path == VariancesPath ? Tuple.Create(200, "[{\"DvdId\":\"DVD2\",\"VdiId\":\"VDI1\",\"VesId\":\"VES1\"}]")
                : Tuple.Create(404, "")))
            {
                // Every fact calls DrydockTestHost.Program before it builds any view model.
                DrydockTestHost.Program();
                var list = new DrydockVarianceEntityCollection(NavigationContext.DesignContext(), Drydock);
                var order = await Open(new DrydockNavigationParameter { DrydockId = "VDI1", VesselId = "VES1", ParentId = list.ID });
                // Nothing has been edited yet, so the save command starts disabled.
                Assert.False(order.SaveCommand.CanExecute(null));

                // Marking the detail dirty is what enables the save here, since no field is
                // changed.
                order.VarianceDetail.IsDirty = true;
                order.SaveCommand.Execute(null);

                // The list was built empty, so gaining an item shows the save finished and the
                // list reloaded from the list endpoint.
                Assert.True(await DrydockTestHost.Until(() => list.Any()));
                // Single also requires that exactly one save request was posted.
                var saved = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"VdiId\":\"VDI1\"", saved);
                Assert.Contains("\"VesId\":\"VES1\"", saved);
                // DVD2 can only have come from the list endpoint's row.
                Assert.Equal("DVD2", list.Single().DvdId);
            }
        }

        [Fact]
        public async Task AFailedSave_LeavesTheListAsItWas()
        {
            // The save answers 500 with an error message, and every other path gets 404.
            using (var api = new LocalApi(r => r.Path == SavePath ? Tuple.Create(500, "{\"Message\":\"Server error\"}") : Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();
                var list = new DrydockVarianceEntityCollection(NavigationContext.DesignContext(), Drydock);
                var order = await Open(new DrydockNavigationParameter { DrydockId = "VDI1", VesselId = "VES1", ParentId = list.ID });

                order.VarianceDetail.IsDirty = true;
                order.SaveCommand.Execute(null);

                // Waits for the save request to be recorded and for the detail to stop being busy,
                // so the checks below see the state after the failure was handled.
                Assert.True(await DrydockTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath) && !order.VarianceDetail.IsBusy));
                // A failed save must not start the list reload.
                Assert.DoesNotContain(api.Requests, r => r.Path == VariancesPath);
                // The detail stays dirty, so the failed edit is not treated as saved.
                Assert.True(order.VarianceDetail.IsDirty);
            }
        }

        [Fact]
        public async Task EditingAVarianceOrder_LoadsIt_UnderTheEditTitle()
        {
            // Only the by-id endpoint for DVD1 answers; its Cost of 1200.5 is checked as a decimal
            // below.
            using (var api = new LocalApi(r => r.Path == "/api/v1/DryDock/GetDrydockVarianceDetailById/DVD1" ? Tuple.Create(200, "{\"DvdId\":\"DVD1\",\"VdiId\":\"VDI1\",\"Cost\":1200.5}") : Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();

                // A VarianceOrderId without a ParentId opens an existing order rather than adding
                // one.
                var order = await Open(new DrydockNavigationParameter { DrydockId = "VDI1", VarianceOrderId = "DVD1" });

                Assert.Equal("Edit Variance Order", order.Title);
                Assert.Equal("DVD1", order.VarianceDetail.DvdId);
                Assert.Equal(1200.5m, order.VarianceDetail.Entity.Cost);
            }
        }

        [Fact]
        public void AnOrderIsAddedToAKnownDrydock_AndEditedOrDeletedOnceSaved()
        {
            DrydockTestHost.Program();
            // A parameter with no DrydockId stands for no known drydock, so adding is disabled.
            var none = new DrydockVarianceEntityCollection(NavigationContext.DesignContext(), new DrydockNavigationParameter());
            var list = new DrydockVarianceEntityCollection(NavigationContext.DesignContext(), Drydock);

            Assert.False(none.AddCommand.CanExecute(null));
            Assert.True(list.AddCommand.CanExecute(null));
            // Nothing is selected yet, so edit stays disabled.
            Assert.False(list.EditCommand.CanExecute(null));

            // The item is added to the list directly, with no LocalApi involved.
            list.Add(new EvraTo.Framework.Common.Module.ViewModelBase.DrydockVarianceDetailViewModel(new EvraTo.Contracts.Custom.Drydock.DrydockVarianceDetail { DvdId = "DVD1" }, NavigationContext.DesignContext()));
            list.SelectedItem = list.Single();
            Assert.True(list.EditCommand.CanExecute(null));
            Assert.True(list.DeleteCommand.CanExecute(null));
        }
    }
}
