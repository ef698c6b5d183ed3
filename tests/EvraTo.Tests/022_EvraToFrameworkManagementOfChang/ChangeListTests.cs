/*
 * Fetches one page of a vessel's changes from the MOC list view model, using an API that serves
 * the vessel's status counts and a paged change list. The nested ChangeList class gives the test
 * access to GetItems. Each test refreshes for vessel V1, waits for pending requests to finish,
 * fetches the page, and checks the reference numbers, the counts and, in the first test, the
 * selection and the vessel id sent.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The MOC list of a vessel: a page of the vessel's changes from the vessel MOC API, the first
    /// one selected, with the vessel's open, closed and rejected counts. The page is fetched through
    /// the list's own GetItems (its scroll view is WPF).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeListTests
    {
        /// <summary>
        /// The subclass exists only to expose GetItems, which the test calls directly.
        /// </summary>
        private sealed class ChangeList : ManagementOfChangeStartItemsViewModel
        {
            public ChangeList() : base(NavigationContext.DesignContext())
            {
            }

            public Task<ScrollResult<System.Collections.Generic.List<EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChangeDetailResponseViewModel>>> Page()
            {
                // The test asks for page 1 with 50 rows, passes null as the second argument and
                // uses no cancellation.
                return GetItems(new PagedRequest { PageNumber = 1, PageSize = 50 }, null, CancellationToken.None);
            }
        }

        [Fact]
        public async Task TheVesselsChanges_AreListed_WithTheFirstSelected_AndTheVesselsCounts()
        {
            // The statistics come as status and count pairs; the paged response wraps the changes
            // in Result along with the paging totals.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocStatistics" ? Tuple.Create(200, "[{\"StatStatus\":\"OPEN\",\"Count\":4},{\"StatStatus\":\"CLOSED\",\"Count\":2},{\"StatStatus\":\"REJECTED\",\"Count\":1}]")
                : r.Path == "/api/v1/VesselMOCAPI/GetMOCDetailsPaged" ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"ModId\":\"MOD1\",\"ReferenceNumber\":121},{\"ModId\":\"MOD2\",\"ReferenceNumber\":122}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var list = new ChangeList();
                list.Refresh(new ManagementOfChangeStartParameter { SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" } });
                // Settling here lets the statistics requests started by Refresh finish before the
                // page is fetched and the counts are read.
                await PartTestHost.Settle(api);

                var page = await list.Page();

                Assert.Equal(new[] { 121, 122 }, page.Result.Select(c => c.ReferenceNumber));
                // The first change on the page, MOD1, should be the selected item once GetItems
                // returns.
                Assert.Equal("MOD1", list.SelectedItem.ModId);
                // The counts follow the statistics rows: OPEN 4, CLOSED 2, REJECTED 1.
                Assert.Equal(new[] { 4, 2, 1 }, new[] { list.OpenCount, list.ClosedCount, list.RejectedCount });
                // The vessel id comes from SelectedVessel.Identifier and is sent in both request
                // bodies.
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Last(r => r.Path.EndsWith("GetMOCDetailsPaged")).Body);
                Assert.Contains("\"VesselId\":\"V1\"", api.Requests.Last(r => r.Path.EndsWith("GetMocStatistics")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AStatusMissingFromTheVesselsCounts_IsCountedAsZero_AndThePageIsListed()
        {
            // The statistics leave out REJECTED altogether.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocStatistics" ? Tuple.Create(200, "[{\"StatStatus\":\"OPEN\",\"Count\":4},{\"StatStatus\":\"CLOSED\",\"Count\":2}]")
                : r.Path == "/api/v1/VesselMOCAPI/GetMOCDetailsPaged" ? Tuple.Create(200, "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"ModId\":\"MOD1\",\"ReferenceNumber\":121}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var list = new ChangeList();
                list.Refresh(new ManagementOfChangeStartParameter { SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" } });
                await PartTestHost.Settle(api);

                var page = await list.Page();

                Assert.Equal(new[] { 121 }, page.Result.Select(c => c.ReferenceNumber));
                // The missing status gives a RejectedCount of 0, while the others keep 4 and 2.
                Assert.Equal(new[] { 4, 2, 0 }, new[] { list.OpenCount, list.ClosedCount, list.RejectedCount });
                await PartTestHost.Settle(api);
            }
        }
    }
}
