using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Editing a crew travel event: the dialog loads the event, and saving a vessel travel with no
    /// overlapping travel and no open pay period sends the event, its notes trimmed and included in
    /// the payroll header, then closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TravelEventTests
    {
        [Fact]
        public async Task AnEditedTravelEvent_IsSavedWithItsTrimmedNotes_AndTheDialogCloses()
        {
            var travel = "{\"CtkId\":\"CTK1\",\"CrewId\":\"CR1\",\"FlightType\":\"EXTERNAL\",\"IsActive\":true,\"FromDate\":\"2026-11-02T00:00:00\",\"ToDate\":\"2026-11-03T00:00:00\"}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewTravelEventByCtkId/CTK1") ? Tuple.Create(200, travel)
                : r.Path.EndsWith("/SaveCrewTravelEvent") ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":" + travel + "}") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new AddEditTravelEventViewModel("CTK1", NavigationContext.DesignContext(), null, () => closed = true);
                Assert.True(await PartTestHost.Until(() => dialog.CrewTravelDetail?.CtkId == "CTK1"));
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.CrewTravelDetail.Notes = "  Flight delayed ";
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                Assert.Contains("\"CrewId\":\"CR1\"", api.Requests.Single(r => r.Path.EndsWith("/GetOverlappingCrewTravelDetails")).Body);
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveCrewTravelEvent")).Body;
                Assert.Contains("\"TravelEventId\":\"CTK1\"", sent);
                Assert.Contains("\"Notes\":\"Flight delayed\"", sent);
                Assert.Contains("\"IncludeInHeader\":true", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
