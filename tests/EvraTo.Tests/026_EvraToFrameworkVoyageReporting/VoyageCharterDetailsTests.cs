using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.AddCharter;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A vessel's charters: the list asks for the vessel's charters from the first day's midnight
    /// to the last day's end, and a search by charter number asks for that charter in the period
    /// and lists what comes back. (Deleting one asks first through DialogParameters, whose
    /// constructor reads WPF's Application.Current, which Mono lacks.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VoyageCharterDetailsTests
    {
        [Fact]
        public async Task TheVesselsChartersInThePeriod_AreListed_AndACharterNumberNarrowsThem()
        {
            var charter = "{{\"Result\":[{{\"ChtId\":\"{0}\",\"ChtChartererRef\":\"CR\",\"StartDate\":\"2026-03-06T00:00:00\",\"EndDate\":\"2026-03-08T00:00:00\"}}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVoyageCharterCruiseListPaged") ? Tuple.Create(200, string.Format(charter, r.Body.Contains("\"CharterNumber\":\"CR-9\"") ? "C9" : "C1")) : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new VoyageCharterDetailsViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new VoyageListParameter { VesselId = "V1", FilterStartDate = new DateTime(2026, 3, 5, 10, 0, 0), FilterEndDate = new DateTime(2026, 3, 10, 8, 0, 0) });
                Assert.True(await PartTestHost.Until(() => screen.CharterCruiseList?.Count == 1));
                Assert.Equal("Charter/Cruise Details", screen.Title);
                var search = api.Requests.First(r => r.Path.EndsWith("/GetVoyageCharterCruiseListPaged")).Body;
                Assert.Contains("\"VesId\":\"V1\"", search);
                Assert.Contains("\"StartDate\":\"2026-03-05T00:00:00\"", search);
                Assert.Contains("\"EndDate\":\"2026-03-10T23:59:59\"", search);
                Assert.Equal("C1", screen.CharterCruiseList.Single().ChtId);

                screen.CharterCruiseNo = "CR-9";
                Assert.True(screen.SearchCommand.CanExecute(null));
                screen.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => screen.CharterCruiseList.Count == 1 && screen.CharterCruiseList.First().ChtId == "C9"));
                await PartTestHost.Settle(api);
            }
        }
    }
}
