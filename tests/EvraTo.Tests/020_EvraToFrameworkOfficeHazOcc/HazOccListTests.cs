/*
 * Drives the start-items list view model, a collection of report previews, against a stub. The
 * stub serves one page of reports, shared lookup and filter-list answers, and empty role and
 * top-level arrays. Each test registers a mocked session for U1 and refreshes the list with a
 * navigation parameter carrying an incident filter. It then waits for the expected row count and
 * inspects the body posted to the paged preview path. The first test puts a vessel in the filter.
 * The second leaves it out and picks a vessel through the list's side filters, which sends a
 * further list request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// The office HazOcc list: opened on a vessel and period, it lists the vessel's reports from the
    /// office HazOcc API (to the end of the period's last day) and selects the first.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HazOccListTests
    {
        /// <summary>
        /// The exact path whose request body carries the vessel and date filter.
        /// </summary>
        private const string ListPath = "/api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccPreviewPaged";

        [Fact]
        public async Task TheList_ShowsTheVesselsReportsForThePeriod_WithTheFirstSelected()
        {
            // One page holding two V1 records. Lookups and filter lists share a single Open entry,
            // role and top-level calls get empty arrays, and any other path gets 404.
            using (var api = new LocalApi(r => r.Path == ListPath
                ? Tuple.Create(200, "{\"Result\":[{\"Identifier\":\"R1\",\"VesselId\":\"V1\",\"ShipReferenceNumber\":\"HZ-001\"},{\"Identifier\":\"R2\",\"VesselId\":\"V1\",\"ShipReferenceNumber\":\"HZ-002\"}],\"TotalRecords\":2,\"TotalPages\":1,\"PageSize\":500,\"PageNumber\":1}")
                : r.Path.Contains("Lookups") || r.Path.EndsWith("FilterList") ? Tuple.Create(200, "[{\"Identifier\":\"L1\",\"Description\":\"Open\"}]")
                : r.Path.EndsWith("TopLevel") || r.Path.Contains("GetMappedRolesForUser") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var list = new OfficeHazOccStartItemsViewModel(NavigationContext.DesignContext());

                list.Refresh(new OfficeHazOccNavigationParameter
                {
                    IncidentFilter = new IncidentFilter { VesselIds = new List<string> { "V1" }, StartDateTime = new DateTime(2026, 1, 1), EndDateTime = new DateTime(2026, 3, 31) }
                });

                // Count is the list's own row count; the view model itself is enumerated and
                // indexed below.
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                Assert.Equal(new[] { "HZ-001", "HZ-002" }, list.Select(r => r.ShipReferenceNumber));
                // The first returned record is the one selected.
                Assert.Equal("R1", list.SelectedItem.Identifier);
                // First takes the request built from the navigation parameter, before any later
                // reload.
                var body = api.Requests.First(r => r.Path == ListPath).Body;
                Assert.Contains("\"VesselId\":\"V1\"", body);
                // The period's last day, given at midnight, goes out as that day at 23:59:00 with
                // seconds at zero. That includes the last day's reports up to that minute.
                Assert.Contains("\"EndDate\":\"2026-03-31T23:59:00\"", body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AListOpenedWithoutAVessel_ShowsTheVesselPickedInItsSideFilter()
        {
            using (var api = new LocalApi(r => r.Path == ListPath
                ? Tuple.Create(200, "{\"Result\":[{\"Identifier\":\"R7\",\"VesselId\":\"V2\",\"ShipReferenceNumber\":\"HZ-007\"}],\"TotalRecords\":1,\"TotalPages\":1,\"PageSize\":500,\"PageNumber\":1}")
                : r.Path.Contains("Lookups") || r.Path.EndsWith("FilterList") ? Tuple.Create(200, "[{\"Identifier\":\"L1\",\"Description\":\"Open\"}]")
                : r.Path.EndsWith("TopLevel") || r.Path.Contains("GetMappedRolesForUser") ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var list = new OfficeHazOccStartItemsViewModel(NavigationContext.DesignContext());
                // The filter has no VesselIds, so the vessel must come from the side filter.
                list.Refresh(new OfficeHazOccNavigationParameter
                {
                    IncidentFilter = new IncidentFilter { StartDateTime = new DateTime(2026, 1, 1), EndDateTime = new DateTime(2026, 3, 31) }
                });
                // The side filters appear asynchronously, so the vessel lookup is set only once
                // their groups exist.
                Assert.True(await PartTestHost.Until(() => list.SideFilters?.FiltersGroup != null));

                // Selecting V2 triggers a new list request; the stub returns its one report
                // whatever the body.
                list.SideFilters.VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V2", VesselName = "Evra Moon" }));

                Assert.True(await PartTestHost.Until(() => list.Count == 1));
                Assert.Equal("HZ-007", list[0].ShipReferenceNumber);
                // Last takes the request sent after the selection, which must carry the picked
                // vessel.
                Assert.Contains("\"VesselId\":\"V2\"", api.Requests.Last(r => r.Path == ListPath).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
