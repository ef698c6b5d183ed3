/*
 * Tests the vessel listing start page's scrolling list and its vessel collection against a local
 * listener whose handler maps each request path to a status code and a JSON body, and which
 * records every request it receives. The list's non-public GetItems is called through reflection,
 * so its page comes back without the scrolling view's own refresh. Each test then checks the
 * returned page, the list's selection, and the recorded request body. xUnit makes a new class
 * instance for each test, so each test gets its own ProgramServices whose container already holds
 * a mocked IModuleService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AutoLog.ViewModels.Start;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AutoLog
{
    /// <summary>
    /// The vessel listing start page's list, against the vessel service on 127.0.0.1: the fleet or
    /// vessel picked in its side filter is what it asks the vessel previews for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselListingTests
    {
        /// <summary>
        /// One page holding two previews, VES1 then VES2, with TotalRecords 2; the first test
        /// expects exactly these ids in this order.
        /// </summary>
        private const string Previews = "{\"Result\":[{\"Id\":\"VES1\",\"Name\":\"Alpha\"},{\"Id\":\"VES2\",\"Name\":\"Beta\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":20,\"PageNumber\":1}";

        private readonly ProgramServices _program = new ProgramServices(ProgramServices.Jwt("jwt-1"));

        public VesselListingTests()
        {
            // Registered before any view model is built, so a screen that resolves IModuleService
            // from the container gets a mock with no setups.
            _program.Container.RegisterInstance(new Mock<IModuleService>().Object);
        }

        /// <summary>
        /// Picks, by its exact parameter types, the non-public instance GetItems that takes
        /// (PagedRequest, object, CancellationToken), then invokes it for page 1 of size 20 with a
        /// null parameter and no cancellation. If that signature changes, GetMethod returns null
        /// and the Invoke call throws.
        /// </summary>
        private static Task<ScrollResult<List<VesselPreviewViewModel>>> GetItems(StartItemsViewModel list)
        {
            var getItems = typeof(StartItemsViewModel).GetMethod("GetItems", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(PagedRequest), typeof(object), typeof(CancellationToken) }, null);
            return (Task<ScrollResult<List<VesselPreviewViewModel>>>)getItems.Invoke(list, new object[] { new PagedRequest { PageNumber = 1, PageSize = 20 }, null, CancellationToken.None });
        }

        [Fact]
        public async Task AFleetPickedInTheSideFilter_IsWhatTheVesselPreviewsAreAskedFor_AndTheFirstVesselIsSelected()
        {
            // Only paths ending in /GetVesselPreviewsPaged get the previews; every other path gets
            // 404 with an empty body.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselPreviewsPaged") ? Tuple.Create(200, Previews) : Tuple.Create(404, "")))
            {
                var list = new StartItemsViewModel(NavigationContext.DesignContext());
                // The fleet is chosen before the fetch, so the request built by GetItems carries
                // it; the last assertion finds FLT7 as FleetId in the recorded body.
                list.SideListFilter.SelectedVesselFilter = new UserMenuItem { Identifier = "FLT7", UserMenuItemType = UserMenuItemType.Fleet };

                var page = await GetItems(list);

                Assert.Equal(new[] { "VES1", "VES2" }, page.Result.Select(x => x.Entity.Id));
                // Assert.Same: the list selects the very first item object of the returned page,
                // not an equal copy of it.
                Assert.Same(page.Result[0], list.SelectedItem);
                // Single also fails if the previews endpoint was called more than once.
                Assert.Contains("\"FleetId\":\"FLT7\"", api.Requests.Single(r => r.Path.EndsWith("/GetVesselPreviewsPaged")).Body);
            }
        }

        [Fact]
        public async Task RefreshingAVesselListingAgain_ShowsEachVesselOnce()
        {
            // Two vessels; after two refreshes the collection must still hold only these two, not
            // four.
            const string vessels = "[{\"VesselId\":\"VES1\"},{\"VesselId\":\"VES2\"}]";
            using (new LocalApi(r => r.Path.EndsWith("/GetVesselList") ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                // The mocked session returns user U1 from GetCurrentUser and is put into the
                // container before the collection is built.
                _program.Container.RegisterInstance(session.Object);
                var listing = new VesselListingCollectionViewModel(NavigationContext.DesignContext(), new UserMenuItem { Identifier = "FLT7", UserMenuItemType = UserMenuItemType.Fleet }, null);
                var getVesselDetails = typeof(VesselListingCollectionViewModel).GetMethod("GetVesselDetails", BindingFlags.Instance | BindingFlags.NonPublic);

                // GetVesselDetails is non-public and takes one argument, passed as null; both
                // calls are awaited, so the second starts only after the first has filled the
                // collection.
                await (Task)getVesselDetails.Invoke(listing, new object[] { null });
                await (Task)getVesselDetails.Invoke(listing, new object[] { null });

                Assert.Equal(new[] { "VES1", "VES2" }, listing.Select(x => x.Entity.VesselId));
            }
        }

        [Fact]
        public async Task AServiceFailure_GivesAnEmptyPage()
        {
            // Every request fails with 500; the page must come back with zero records and the list
            // must select nothing.
            using (new LocalApi(r => Tuple.Create(500, "")))
            {
                var list = new StartItemsViewModel(NavigationContext.DesignContext());

                var page = await GetItems(list);

                Assert.Equal(0, page.TotalRecords);
                Assert.Null(list.SelectedItem);
            }
        }
    }
}
