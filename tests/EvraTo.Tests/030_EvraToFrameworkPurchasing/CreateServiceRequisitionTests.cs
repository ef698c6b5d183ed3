using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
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
    /// Creating a service requisition, its component step: the requisition carries the components
    /// the user keeps mapped, and one removed after it was ordered leaves it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CreateServiceRequisitionTests
    {
        [Fact]
        public async Task AComponentRemovedAfterItWasOrdered_LeavesTheRequisition()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var requisition = new CreateServiceRequisitionRequestWrapper(new CreateRequisitionRequest(), context, false, () => { }) { ComponentDetailList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>() };
                var step = new CreateServiceRequisitionAddComponentViewModel(context, requisition, () => { }, 3)
                {
                    MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>
                    {
                        new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse { ComponentId = "E1", ComponentName = "Engine" }, context, true) { OrderId = "PO7", IsComponentSelectable = true },
                        new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse { ComponentId = "P1", ComponentName = "Pump" }, context, true) { IsComponentSelectable = true }
                    }
                };
                step.GoNext();
                Assert.Equal(new[] { "E1", "P1" }, requisition.ComponentDetailList.Select(c => c.Identifier));

                step.MappedComponentList.First().IsSelected = true;
                step.RemoveComponentCommand.Execute(null);
                step.GoNext();

                Assert.Equal(new[] { "P1" }, requisition.ComponentDetailList.Select(c => c.Identifier));
                await PartTestHost.Settle(api);
            }
        }
    }
}
