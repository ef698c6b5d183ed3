/*
 * Covers three spare maintainer behaviours. The first builds a collection of four mapped
 * components and unmaps one, then tries to unmap all the rest and expects a warning with the count
 * unchanged. The second refreshes the mapped vessels tab twice against the same answer and expects
 * each vessel once. The third opens the add spare screen and its find dialog, linked by the
 * screen's ID passed as ParentId, and loads a search result; the screen's shared object takes the
 * result's name and maker reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// A spare's mapped components: unmapping never leaves the spare without a component. The
    /// vessels a spare is mapped to are listed once each, however often the tab is refreshed. A
    /// search result without a spare id, loaded in the find dialog, fills the spare being added.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SpareMaintainerTests
    {
        [Fact]
        public void AfterOneComponentIsUnmapped_UnmappingAllTheOthers_IsRefused()
        {
            var program = PartTestHost.Program();
            // Four components, C1 to C4, each with an id prefixed "A", mapped under vessel V1.
            var components = new[] { "C1", "C2", "C3", "C4" }.Select(id => new GenericSpareMappedComponentDetails { PtrId = id, VaiId = "A" + id }).ToList();
            var list = new GenericSparesMappedComponentCollection(NavigationContext.DesignContext(), components, "V1", "Ship");
            list.First().IsSelected = true;
            list.UnmapComponentCommand.Execute(null);
            // Unmapping the one selected component leaves three displayed.
            Assert.Equal(3, list.DisplayItemsCount);

            // Selecting the three remaining components and unmapping them would leave none, so the
            // collection refuses and the displayed count stays at 3.
            list.IsAllSelected = true;
            list.UnmapComponentCommand.Execute(null);

            Assert.Equal(3, list.DisplayItemsCount);
            // Verify checks both the warning type and its exact text.
            program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "All components cannot be unmapped. At least one component should be mapped."));
            list.Cleanup();
        }

        [Fact]
        public async Task TheMappedVesselsTab_RefreshedAgain_ListsEachVesselOnce()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPmsLibraryMappedVesselList") ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"Coral Dawn\"},{\"VesselId\":\"V2\",\"VesselName\":\"Aster\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new SpareMaintainerMappedVesselsTabViewModel(NavigationContext.DesignContext(), "S1");

                // Two refreshes, each settled before the next, so a second load that appended
                // instead of replacing would show four entries.
                tab.Refresh(null);
                await PartTestHost.Settle(api);
                tab.Refresh(null);
                await PartTestHost.Settle(api);

                Assert.Equal(new[] { "V1", "V2" }, tab.VesselList.Select(v => v.VesselId));
                tab.Cleanup();
            }
        }

        [Fact]
        public async Task AResultWithoutASpareId_LoadedInTheFindDialog_FillsTheSpareBeingAdded()
        {
            // Every request answers null, so the screen starts from a new spare and not from
            // loaded data.
            using (var api = new LocalApi(r => Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditSpareMaintainerViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new PMSLibraryNavigationParameter());
                // Waits until the shared object exists and loading has stopped, so a late load
                // cannot overwrite what the dialog fills in.
                Assert.True(await PartTestHost.Until(() => screen.SharedObject != null && !screen.IsBusy));
                var dialog = new FindGenericSparesDialogViewModel();
                // The ParentId ties the dialog to this screen, so the loaded result goes to the
                // screen whose ID matches.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "ParentId", screen.ID } });

                // The result has no spare id, which is the case under test.
                dialog.SparesList.SelectedItem = new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse { VesselInventoryName = "Gasket", MakerReferenceNumber = "M-7" }, NavigationContext.DesignContext());
                dialog.LoadCommand.Execute(null);

                // The values are checked straight after Execute, so loading fills the screen
                // synchronously.
                Assert.Equal("Gasket", screen.SharedObject.VesselInventoryName);
                Assert.Equal("M-7", screen.SharedObject.MakerReferenceNumber);
                await PartTestHost.Settle(api);
                screen.Cleanup();
            }
        }
    }
}
