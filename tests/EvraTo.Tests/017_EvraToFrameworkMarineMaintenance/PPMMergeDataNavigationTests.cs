using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// When a PPM database import ends, the marine maintenance navigation opens the merge-data
    /// screen by its module and key; ModuleInit registers that key with the merge-data view and
    /// its view model.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PPMMergeDataNavigationTests
    {
        [Fact]
        public void TheKeyAnImportOpens_IsRegisteredWithTheMergeDataViewAndItsViewModel()
        {
            var navigation = new Mock<INavigationService>();
            new MarineMaintenanceNavigation(navigation.Object).NavigateToPPMMergeDataNavigationView(new MarineMaintenanceParameter());
            var opened = Assert.Single(navigation.Invocations);
            var modules = new Mock<IModuleService>();

            new EvraTo.Framework.MarineMaintenance.ModuleInit().RegisterViews(modules.Object);

            // Compared by name: Mono cannot load a view class whose fields are WPF controls the
            // test host does not stand in for.
            var registered = modules.Invocations.Where(i => Equals(i.Arguments[0], opened.Arguments[0]) && Equals(i.Arguments[1], opened.Arguments[1]))
                .Select(i => string.Join(",", i.Method.GetGenericArguments().Select(t => t.Name))).ToList();
            Assert.Equal(new[] { "PPMMergeDataNavigationView,PPMMergeDataNavigationViewModel" }, registered);
        }
    }
}
