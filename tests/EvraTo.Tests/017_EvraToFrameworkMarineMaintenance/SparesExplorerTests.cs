using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The spares explorer's search in a chosen system area: a part name shorter than three letters
    /// is refused, and a search sends the part name, the criticality and the system area and lists
    /// the vessels' spares found; the next page of a search keeps that search's part name.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SparesExplorerTests
    {
        private const string SearchPath = "/api/v1/PMSLibrary/GetSpareExplorerSearch";

        [Fact]
        public async Task AShortPartName_IsRefused_AndASearchListsTheSparesFound()
        {
            using (var api = new LocalApi(r => r.Path == SearchPath ? Tuple.Create(200, "{\"Result\":[{\"VesselName\":\"Evra One\"},{\"VesselName\":\"Evra Two\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path.EndsWith("/GetPMSMasterSysAreaTree") ? Tuple.Create(200, "[{\"Name\":\"Engine\",\"CategoryId\":\"SA1\"}]") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                var explorer = new SparesExplorerStartViewModel();
                explorer.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                Assert.True(await PartTestHost.Until(() => explorer.SpareDetailsList != null));
                var spares = explorer.SpareDetailsList;
                // The explorer opens on the "All" root, which has no system area: once its tree has
                // loaded, searching waits until the user picks a system area.
                await PartTestHost.Settle(api);
                explorer.SelectedCategoryComponent = explorer.SelectedCategoryComponent.ChildCategoryComponent.Single();
                await PartTestHost.Settle(api);

                spares.SparePartRequest.PartName = " ab ";
                spares.SearchCommand.Execute(null);
                Assert.Contains(program.Dialogs.Invocations, i => i.Arguments.Contains("Part Name should be of at least 3 characters"));

                spares.SparePartRequest.PartName = "Pump";
                spares.SelectedCriticality = SpareCriticality.Critical;
                spares.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => spares.Count == 2));
                var body = api.Requests.Single(r => r.Path == SearchPath).Body;
                Assert.Contains("\"PartName\":\"Pump\"", body);
                Assert.Contains("\"Criticality\":1", body);
                Assert.Contains("\"SystemAreaId\":\"SA1\"", body);
                Assert.Equal(new[] { "Evra One", "Evra Two" }, spares.Select(s => s.VesselName));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task APartNameTypedAfterASearch_IsNotSentForTheNextPageOfThatSearch()
        {
            var page = "{{\"Result\":[{{\"VesselName\":\"Evra {0}\"}}],\"TotalPages\":2,\"TotalRecords\":2,\"PageSize\":1,\"PageNumber\":{0}}}";
            using (var api = new LocalApi(r => r.Path == SearchPath ? Tuple.Create(200, string.Format(page, r.Body.Contains("\"PageNumber\":2") ? 2 : 1))
                : r.Path.EndsWith("/GetPMSMasterSysAreaTree") ? Tuple.Create(200, "[{\"Name\":\"Engine\",\"CategoryId\":\"SA1\"}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var explorer = new SparesExplorerStartViewModel();
                explorer.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                Assert.True(await PartTestHost.Until(() => explorer.SpareDetailsList != null));
                var spares = explorer.SpareDetailsList;
                await PartTestHost.Settle(api);
                explorer.SelectedCategoryComponent = explorer.SelectedCategoryComponent.ChildCategoryComponent.Single();
                await PartTestHost.Settle(api);

                spares.SparePartRequest.PartName = "Pump";
                spares.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => spares.Any(s => s.VesselName == "Evra 1")));

                // A new part name is typed but Search is not pressed before the list scrolls on.
                spares.SparePartRequest.PartName = "Valve";
                await spares.RetreivePage(2);
                var next = api.Requests.Single(r => r.Path == SearchPath && r.Body.Contains("\"PageNumber\":2")).Body;
                Assert.Contains("\"PartName\":\"Pump\"", next);
                await PartTestHost.Settle(api);
            }
        }
    }
}
