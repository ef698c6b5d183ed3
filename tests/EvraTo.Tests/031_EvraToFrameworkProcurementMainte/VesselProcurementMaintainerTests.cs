/*
 * Opens the vessel procurement page and drives its tree and detail panes. A LocalApi fake answers
 * the vessel list only when the request body names the Vessel Manager menu item type, and gives an
 * empty list for every other request. The test waits for the detail to show the tree's first node.
 * It then selects the last node and waits for the detail to follow it and load that node's one
 * vessel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Vessel procurement profile: the tree's default company node, and then a node picked in the
    /// tree, are shown in the detail, which loads the node's vessels.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselProcurementMaintainerTests
    {
        [Fact]
        public async Task ATreePick_ShowsTheDetailOfThatNode()
        {
            // Every other request gets 200 with an empty array, so only a node whose request
            // carries that menu item type yields a vessel.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetProcureSetupVesselsByMenuItem") && r.Body.Contains("\"MenuItemtype\":\"Vessel Manager\"")
                ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"VesselName\":\"Sea Star\"}]") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var page = new VesselProcurementMaintainerViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                var side = (VesProcMaintainerStartItemsViewModel)page.SideList;
                var detail = (VesProcMaintainerStartItemViewModel)page.Detail;
                // The detail starts on the first node of the side list; both panes are taken from
                // the page after NavigateTo and cast to their concrete view models.
                Assert.True(await PartTestHost.Until(() => detail.SelectedVessel != null && detail.SelectedVessel == side.Vessels.FirstOrDefault()));
                await PartTestHost.Settle(api);

                var manager = side.Vessels.Last();
                // The pick is made through IsSelected on the tree node, and that is what must
                // carry it across to the detail.
                manager.IsSelected = true;

                Assert.True(await PartTestHost.Until(() => detail.SelectedVessel == manager && detail.VesselProcurementList.Count == 1));
                Assert.Equal("Sea Star", detail.VesselProcurementList[0].Entity.VesselName);
                await PartTestHost.Settle(api);
            }
        }
    }
}
