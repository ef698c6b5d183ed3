/*
 * Drives the office mapping tab of a MOC library entry. The LocalApi supplies a tree with one top
 * node and two offices, plus a saved mapping for O1. Once the tab has loaded, the test ticks and
 * unticks offices and reads the mapping list after each change, written in list order as office id
 * and either "kept" or "deleted".
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// Mapping a MOC library entry to offices: an office already mapped keeps its saved mapping
    /// while it stays ticked, an office ticked anew gets a new one, and unticking a mapped office
    /// flags its saved mapping deleted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ManagementOfChangeLibraryTests
    {
        [Fact]
        public async Task TickingAndUntickingOffices_KeepsAddsAndDeletesTheirMappings()
        {
            // Unknown paths answer 404, so the tab is fed only the tree levels and the saved
            // mappings.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetNavigationTreeTopLevel") ? Tuple.Create(200, "[{\"DisplayText\":\"London\",\"Identifier\":\"L\"}]")
                : r.Path.EndsWith("/GetNavigationTreeLevel") ? Tuple.Create(200, "{\"DisplayText\":\"London\",\"Children\":[{\"DisplayText\":\"Office A\",\"Identifier\":\"O1\"},{\"DisplayText\":\"Office B\",\"Identifier\":\"O2\"}]}")
                : r.Path.EndsWith("/GetMarineMappedVessel") ? Tuple.Create(200, "{\"VesselMappingList\":[{\"MfmId\":\"M1\",\"VesId\":\"O1\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new MOCLOfficeMappingTabViewModel(NavigationContext.DesignContext(), "MOD1", saved => { }, () => { }, null, requestId => { });
                // Waits until both offices are listed, O1 shows as ticked from its saved mapping,
                // and the tab is no longer busy.
                Assert.True(await PartTestHost.Until(() => tab.VesselList.Count == 2 && tab.VesselList.Single(o => o.VesselId == "O1").IsSelected == true && !tab.IsBusy));
                Func<string> mappings = () => string.Join(",", tab.VesselMappingDetails.Entity.VesselMappingList.Select(m => m.VesId + ":" + (m.MfmDeleted ? "deleted" : "kept")));
                Assert.Equal("O1:kept", mappings());

                // Ticking O2, which has no saved mapping, appends a new mapping entry after O1's.
                tab.VesselList.Single(o => o.VesselId == "O2").IsSelected = true;
                Assert.Equal("O1:kept,O2:kept", mappings());

                // Unticking O1 keeps its entry in the list with MfmDeleted set rather than
                // removing it, which is why O1 still comes first.
                tab.VesselList.Single(o => o.VesselId == "O1").IsSelected = false;
                Assert.Equal("O1:deleted,O2:kept", mappings());
                await PartTestHost.Settle(api);
                tab.Cleanup();
            }
        }
    }
}
