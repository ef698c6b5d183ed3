using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The PMS library's component maintainer: a search by name asks the library for the generic
    /// components of that name and lists the ones it finds (deleting one builds WPF dialog
    /// parameters that need Application.Current, which Mono lacks).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ComponentMaintainerTests
    {
        [Fact]
        public async Task ASearchByNameListsTheLibrarysComponents()
        {
            var components = "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"PtrId\":\"C1\",\"ComponentName\":\"Fuel pump\"},{\"PtrId\":\"C2\",\"ComponentName\":\"Bilge pump\"}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/PMSLibrary/SearchGenericComponents" ? Tuple.Create(200, r.Body.Contains("\"ComponentName\":\"pump\"") ? components : "") : Tuple.Create(200, "")))
            {
                PartTestHost.Program();
                var screen = new ComponentMaintainerStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                Assert.True(await PartTestHost.Until(() => screen.SearchCommand.CanExecute(null) && screen.ComponentList != null));

                screen.ComponentName = "pump";
                screen.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => screen.ComponentList.Count == 2));
                Assert.Equal(new[] { "Fuel pump", "Bilge pump" }, screen.ComponentList.Select(c => c.ComponentName));

                await PartTestHost.Settle(api);
            }
        }
    }
}
