using System.Linq;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// A spare's mapped components: unmapping never leaves the spare without a component.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SpareMaintainerTests
    {
        [Fact]
        public void AfterOneComponentIsUnmapped_UnmappingAllTheOthers_IsRefused()
        {
            var program = PartTestHost.Program();
            var components = new[] { "C1", "C2", "C3", "C4" }.Select(id => new GenericSpareMappedComponentDetails { PtrId = id, VaiId = "A" + id }).ToList();
            var list = new GenericSparesMappedComponentCollection(NavigationContext.DesignContext(), components, "V1", "Ship");
            list.First().IsSelected = true;
            list.UnmapComponentCommand.Execute(null);
            Assert.Equal(3, list.DisplayItemsCount);

            list.IsAllSelected = true;
            list.UnmapComponentCommand.Execute(null);

            Assert.Equal(3, list.DisplayItemsCount);
            program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "All components cannot be unmapped. At least one component should be mapped."));
            list.Cleanup();
        }
    }
}
