using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.TravelDesk;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The travel desk's travel awaiting acceptance: the tab lists the travel for the summary's
    /// office numbered from 1; accepting the chosen rows sends only those with a travel id, takes
    /// them off the list, numbers the rows after them again and tells the travel desk how many.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TravelDeskAcceptanceTests
    {
        [Fact]
        public async Task AcceptedTravel_LeavesTheList_AndTheRowsAreNumberedAgain()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.EndsWith("/GetAwaitingOrAcceptedTravelDetails")
                ? "[{\"TravelId\":\"T1\"},{\"TravelId\":null},{\"TravelId\":\"T3\"},{\"TravelId\":\"T4\"}]"
                : r.Path.EndsWith("/AcceptTravelDeskLineupSummaryDetails") ? "true" : "null")))
            {
                PartTestHost.Program();
                Tuple<bool?, int> told = null;
                var tab = new AwaitingAcceptanceTabViewModel(NavigationContext.DesignContext(), selected => { }, (ok, count) => told = Tuple.Create(ok, count));
                tab.Refresh(new TravelDeskLineupSummaryRequest { CompanyId = "OFF1", PortIds = new List<string> { "P1" } });
                var rows = tab.AwaitingAccpetanceDetailsCollection;
                Assert.True(await PartTestHost.Until(() => rows.Count == 4));
                Assert.Contains("\"ManagmentOfficeId\":\"OFF1\"", api.Requests.Single(r => r.Path.EndsWith("/GetAwaitingOrAcceptedTravelDetails")).Body);
                Assert.False(tab.ApproveTravelCommand.CanExecute(null));

                // As the grid hands on the rows the user selects (untyped).
                rows.TypeCastSelectedItems(new System.Collections.ArrayList(rows.Skip(1).Take(2).ToList()));
                tab.ApproveTravelCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told != null));
                Assert.Equal(Tuple.Create((bool?)true, 1), told);
                Assert.Equal("[\"T3\"]", api.Requests.Single(r => r.Path.EndsWith("/AcceptTravelDeskLineupSummaryDetails")).Body);
                Assert.Equal(new[] { "T1:1", ":2", "T4:3" }, rows.Select(r => r.TravelId + ":" + r.SerialNumber));
                await PartTestHost.Settle(api);
            }
        }
    }
}
