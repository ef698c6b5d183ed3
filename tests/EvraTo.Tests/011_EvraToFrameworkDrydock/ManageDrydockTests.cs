/*
 * The tests open the manage drydock screen through its navigation view model with a drydock
 * parameter for one vessel, against a local API that answers only the paths each test names. They
 * check that the detail is fetched by drydock id and shared by the tabs, that without a drydock id
 * nothing is fetched and the drydock commands stay off, and that the module links follow the
 * user's modules and the planned maintenance permissions. The last two tests cover the navigation
 * address: a vessel chosen in the side filter is written into it, and a saved address read back by
 * ParameterTransform opens the same drydock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Drydock.ViewModel;
using EvraTo.Framework.Drydock.ViewModel.ManageDrydock;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Drydock
{
    /// <summary>
    /// Managing one drydock (the screen ModuleInit registers with its view model): the drydock's
    /// detail comes from the drydock web API, its tabs (details, defects, work basket, orders,
    /// logs) are refreshed with it, and the links to other modules follow the user's modules
    /// and permissions.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ManageDrydockTests
    {
        /// <summary>
        /// The detail is asked by POST body, the variances by a path ending in the drydock id VDI1.
        /// </summary>
        private const string DetailPath = "/api/v1/DryDock/GetDrydockDetailById";
        private const string VariancesPath = "/api/v1/DryDock/GetDrydockVarianceDetails/VDI1";

        /// <summary>
        /// Shared by the tests as the vessel the screen opens on.
        /// </summary>
        private static readonly UserMenuItem SeaStar = new UserMenuItem { Identifier = "VES1", DisplayText = "Sea Star", UserMenuItemType = UserMenuItemType.vessel };

        /// <summary>
        /// Every test opens on vessel VES1; only the drydock id changes, and a null id opens a
        /// drydock not yet made.
        /// </summary>
        private static ManageDrydockNavigationViewModel Open(string drydockId)
        {
            var manage = new ManageDrydockNavigationViewModel();
            manage.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new DrydockNavigationParameter { VesselId = "VES1", DrydockId = drydockId, SelectedUserMenuItem = SeaStar });
            return manage;
        }

        [Fact]
        public async Task OpeningADrydock_LoadsItsDetail_IntoItsTabs()
        {
            using (var api = new LocalApi(r =>
                r.Path == DetailPath ? Tuple.Create(200, "{\"VesselId\":\"VES1\",\"VdiId\":\"VDI1\",\"Yard\":\"North Yard\"}")
                : r.Path == VariancesPath ? Tuple.Create(200, "[{\"DvdId\":\"DVD1\",\"VdiId\":\"VDI1\",\"VesId\":\"VES1\",\"Cost\":1200.5}]")
                : Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();

                var manage = Open("VDI1");

                // The tabs are ready when they exist and each tab after the first has been handed
                // its parameter.
                Assert.True(await DrydockTestHost.Until(() => manage.TabItems != null && manage.TabItems.Skip(1).All(t => t.Parameter != null)));
                Assert.Equal("North Yard", manage.DrydockDetail.Entity.Yard);
                Assert.Contains("\"VdiId\":\"VDI1\"", api.Requests.Single(r => r.Path == DetailPath).Body);
                // The tab headers in the order the screen shows them.
                Assert.Equal(new[] { "DETAILS", "DEFECTS", "PMS WORK BASKET", "ORDERS", "LOGS" }, manage.TabItems.Select(t => t.Header).ToArray());
                // Each tab after the first holds the very detail object the screen loaded, not a
                // copy.
                Assert.All(manage.TabItems.Skip(1), tab => Assert.Same(manage.DrydockDetail, tab.Parameter));

                // The details tab holds the same detail and loads its variance orders by its own
                // request, so the test waits for them.
                var details = (DrydockDetailTabViewModel)manage.TabItems[0];
                Assert.Same(manage.DrydockDetail, details.DryDockDetail);
                Assert.True(await DrydockTestHost.Until(() => details.DryDockVarianceOrders.Any()));
                Assert.Equal("DVD1", details.DryDockVarianceOrders.Single().DvdId);
                Assert.True(manage.EditDrydockCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task WithoutADrydockId_NothingIsFetched_AndTheDrydockCannotBeEdited()
        {
            // Every request gets a 404, so any DryDock request made would show in the requests
            // checked below.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();

                var manage = Open(null);

                // Without a drydock id the detail keeps a null VdiId and no DryDock path is asked
                // for.
                Assert.True(await DrydockTestHost.Until(() => manage.TabItems != null));
                Assert.Null(manage.DrydockDetail.VdiId);
                Assert.DoesNotContain(api.Requests, r => r.Path.Contains("/DryDock/"));
                Assert.False(manage.EditDrydockCommand.CanExecute(null));
                Assert.False(manage.ActivateDrydockCommand.CanExecute(null));
                Assert.False(manage.CompleteDrydockCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task TheModuleLinks_FollowTheUsersModulesAndPlannedMaintenancePermissions()
        {
            // One planned maintenance control is permitted and the other refused.
            var permissions = "[{\"ControlId\":\"0399ce5b-96ec-480d-82cd-06c2ea3d3336\",\"Permission\":true},{\"ControlId\":\"50df7e9f-2f29-43d8-ab06-4691bedf4242\",\"Permission\":false}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetControlPermissionsByName/PlannedMaintenance" ? Tuple.Create(200, permissions) : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                // The user has the defect manager and planned maintenance modules.
                modules.Setup(m => m.GetModules()).ReturnsAsync(new List<Module> { new Module { ModuleName = "DefectManager" }, new Module { ModuleName = "PlannedMaintenance" } });
                DrydockTestHost.Program(modules);
                var manage = new ManageDrydockNavigationViewModel();

                // Called directly with a default argument, so the screen is never opened here.
                await manage.SetModuleNavigationSecurity(default);

                // Defect manager and work basket links are on; the order listing link is off.
                Assert.True(manage.NavigateToDefectManagerCommand.CanExecute(null));
                Assert.True(manage.NavigateToWorkBasketCommand.CanExecute(null));
                Assert.False(manage.NavigateToOrderListingCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task AVesselChosenInTheSideFilter_IsTheVesselTheAddressKeeps()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                DrydockTestHost.Program();
                var manage = Open(null);
                Assert.True(await DrydockTestHost.Until(() => manage.TabItems != null));

                // Choosing another vessel in the side view of an open screen rewrites the screen's
                // navigation parameter.
                manage.DrydockSideView.VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "VES2", VesselName = "Blue Wave" })
                };

                // The address is the parameter kept in the navigation context's page source
                // details.
                var address = (DrydockNavigationParameter)manage.NavigationContext.PageSourceDetails.NavigationDetails.Param;
                Assert.Equal("VES2", address.VesselId);
                Assert.Equal("VES2", address.SelectedUserMenuItem.Identifier);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASavedAddress_OpensTheSameDrydock_AndAnyOtherParameterOpensNone()
        {
            DrydockTestHost.Program();
            // ParameterTransform turns a saved address back into a drydock parameter.
            var transform = new ParameterTransform();

            // The menu item's Identifier is saved as a JSON array and comes back as its single
            // string.
            var parameter = await transform.Transform("{\"VesselId\":\"VES1\",\"DrydockId\":\"VDI1\",\"SelectedUserMenuItem\":{\"Identifier\":[\"VES1\"]}}");

            Assert.Equal("VES1", parameter.VesselId);
            Assert.Equal("VDI1", parameter.DrydockId);
            Assert.Equal("VES1", parameter.SelectedUserMenuItem.Identifier);
            // A parameter that is not such a string gives no drydock parameter.
            Assert.Null(await transform.Transform(42));

            // A saved address with null ids comes back with the vessel and null ids.
            var noDrydockYet = await transform.Transform("{\"VesselId\":\"VES1\",\"DrydockId\":null,\"SelectedUserMenuItem\":{\"Identifier\":null}}");
            Assert.Equal("VES1", noDrydockYet.VesselId);
            Assert.Null(noDrydockYet.DrydockId);
            Assert.Null(noDrydockYet.SelectedUserMenuItem.Identifier);
        }
    }
}
