/*
 * Tests two steps of the service requisition wizard. The component step is given two mapped
 * components, one of them already tied to order PO7, and GoNext is expected to copy both into the
 * requisition's component list. After the ordered component is selected and removed, a second
 * GoNext must leave only the other one. The parts step, once a component is chosen, asks for the
 * vessel's parts for that component and lists both parts returned, with component details kept
 * only where the server sent them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateService;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Creating a service requisition: its component step carries the components the user keeps
    /// mapped, and one removed after it was ordered leaves it; its parts step lists the vessel's
    /// parts for a chosen component, a part without component details included.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CreateServiceRequisitionTests
    {
        [Fact]
        public async Task AComponentRemovedAfterItWasOrdered_LeavesTheRequisition()
        {
            // Every path answers 404, since the component step is tested without server data.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // ComponentDetailList starts empty, and it is the list that GoNext fills from the
                // mapped components.
                var requisition = new CreateServiceRequisitionRequestWrapper(new CreateRequisitionRequest(), context, false, () => { }) { ComponentDetailList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>() };
                var step = new CreateServiceRequisitionAddComponentViewModel(context, requisition, () => { }, 3)
                {
                    MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>
                    {
                        new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse { ComponentId = "E1", ComponentName = "Engine" }, context, true) { OrderId = "PO7", IsComponentSelectable = true },
                        new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse { ComponentId = "P1", ComponentName = "Pump" }, context, true) { IsComponentSelectable = true }
                    }
                };
                // The first pass copies both components by their ids, in list order, with Engine
                // first.
                step.GoNext();
                Assert.Equal(new[] { "E1", "P1" }, requisition.ComponentDetailList.Select(c => c.Identifier));

                // Selecting the first entry marks Engine, the component that has an order number,
                // for RemoveComponentCommand.
                step.MappedComponentList.First().IsSelected = true;
                step.RemoveComponentCommand.Execute(null);
                step.GoNext();

                // After the second pass, E1 must no longer be in the requisition, although the
                // first pass had put it there.
                Assert.Equal(new[] { "P1" }, requisition.ComponentDetailList.Select(c => c.Identifier));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheComponentsParts_AreListed_AlsoAPartWithoutComponentDetails()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPartsByVesselComponent") ? Tuple.Create(200, "[{\"PartId\":\"P1\",\"PartName\":\"Gasket\",\"ComponentId\":\"CMP1\",\"Component\":{\"ComponentId\":\"CMP1\"}},{\"PartId\":\"P2\",\"PartName\":\"Filter\"}]")
                : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                // The requisition's vessel is V1, and null callbacks are passed because no
                // navigation happens in this test.
                var requisition = new CreateServiceRequisitionRequestWrapper(new CreateRequisitionRequest { VesselId = "V1" }, NavigationContext.DesignContext(), false, null);
                var parts = new CreateServiceRequisitionAddPartViewModel(NavigationContext.DesignContext(), requisition, null, 4);

                // Setting SelectedComponent by itself is expected to start the parts request, so
                // the test then waits for two parts to be listed.
                parts.SelectedComponent = new Lookup { Identifier = "CMP1" };
                Assert.True(await PartTestHost.Until(() => parts.Parts != null && parts.Parts.Count == 2));
                Assert.Contains("\"ComponentId\":\"CMP1\"", api.Requests.Single(r => r.Path.EndsWith("/GetPartsByVesselComponent")).Body);
                // P1 arrives with a Component object and keeps its id. P2 has no component, yet it
                // must still be listed, with null ComponentDetails.
                Assert.Equal("CMP1", parts.Parts.Single(p => p.Entity.PartId == "P1").ComponentDetails.ComponentId);
                Assert.Null(parts.Parts.Single(p => p.Entity.PartId == "P2").ComponentDetails);
                await PartTestHost.Settle(api);
            }
        }
    }
}
