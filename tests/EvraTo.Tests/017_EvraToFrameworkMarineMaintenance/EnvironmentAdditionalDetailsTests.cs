/*
 * Refreshes the environment maintainer's additional details list tab against a LocalApi that
 * returns two answer types and two detail rows, and 404 for any other path. The test waits for
 * both lists and checks that the rows are numbered from 1 in order and that the first search asked
 * for mapped events. It then sets status, answer type and name, and runs a second search whose
 * body must carry all three.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The environment maintainer's additional details: they are listed with their mapped events
    /// and numbered, the answer types come from the environmental management API, and a search
    /// asks for the active details of the chosen answer type and name.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EnvironmentAdditionalDetailsTests
    {
        [Fact]
        public async Task TheDetailsAreListed_AndASearchAsksForTheActiveOnesOfAnAnswerTypeAndName()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetEnvironmentalManagerAttributeLookup") ? Tuple.Create(200, "[{\"EalId\":\"A1\",\"Name\":\"Text\"},{\"EalId\":\"A2\",\"Name\":\"Numeric\"}]")
                : r.Path.EndsWith("/Maintainer/GetEnvManAdditionalDetailsSearch") ? Tuple.Create(200, "[{\"EadIdAttribute\":\"E1\",\"AttributeName\":\"Ship speed\"},{\"EadIdAttribute\":\"E2\",\"AttributeName\":\"Oil loaded\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new AdditionalDetailsListTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(null);
                // Both conditions are awaited together because the answer types and the detail
                // rows come from different endpoints.
                Assert.True(await PartTestHost.Until(() => tab.AdditionalDetailsScrollCollection.Count == 2 && tab.AnswerTypeList?.Count == 2));
                // AdditionalDetailNumber is absent from the search answer; the 1 and 2 follow the
                // order of the two rows it returns.
                Assert.Equal(new[] { 1, 2 }, tab.AdditionalDetailsScrollCollection.Select(d => d.AdditionalDetailNumber));
                Assert.Contains("\"RequiredMappedEvent\":true", api.Requests.First(r => r.Path.EndsWith("/GetEnvManAdditionalDetailsSearch")).Body);

                tab.AdditionalDetailStatus = tab.StatusList.Single(s => s.Description == "Active");
                tab.AnswerTypeList.SelectedItem = tab.AnswerTypeList.Single(a => a.Name == "Numeric");
                tab.AdditionalDetailEventMappingResponse.AttributeName = "speed";
                tab.SearchCommand.Execute(null);
                // Counting up to two search requests tells the first load apart from the one
                // SearchCommand sends.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetEnvManAdditionalDetailsSearch")) == 2));
                var search = api.Requests.Last(r => r.Path.EndsWith("/GetEnvManAdditionalDetailsSearch")).Body;
                Assert.Contains("\"RequiredActiveOnly\":true", search);
                // A2 is the EalId of the Numeric answer type picked above, so the body carries the
                // id rather than the name.
                Assert.Contains("\"EalIdAnswerType\":\"A2\"", search);
                Assert.Contains("\"AttributeName\":\"speed\"", search);
                await PartTestHost.Settle(api);
            }
        }
    }
}
