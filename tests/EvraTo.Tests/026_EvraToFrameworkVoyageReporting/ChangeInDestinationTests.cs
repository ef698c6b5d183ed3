/*
 * Opens the add-change-in-destination screen against a stub that returns the passage's average
 * speed. It checks the title, the request that was sent, and how the ETA follows from the current
 * date and the new distance to go. It also checks the default date taken from the last event. A
 * zero speed must leave the ETA unset rather than compute one.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A new change in destination: the new distance to go, at the passage's average speed, sets
    /// the ETA from the change's date.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeInDestinationTests
    {
        [Fact]
        public async Task ANewDistanceToGo_SetsTheEta_AtTheAverageSpeed()
        {
            // The stub answers GetNewChangeInDestination with PosId P1 and AvgSpeed 12.0; every
            // other path gets JSON null.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetNewChangeInDestination") ? Tuple.Create(200, "{\"PosId\":\"P1\",\"AvgSpeed\":12.0}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditChangeInDestinationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true });
                // The JSON 12.0 arrives as the float 12, which shows the detail has loaded.
                Assert.True(await PartTestHost.Until(() => screen.ChangeInDestinationDetail?.AvgSpeed == 12f));
                Assert.Equal("Add Change In Destination", screen.Title);
                // The passage id reaches the server as posListId in the query string.
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetNewChangeInDestination") && r.Query.Contains("posListId=P1"));

                screen.CurrentDate = new DateTime(2026, 5, 1, 6, 0, 0);
                screen.NewDistanceToGo = 240;

                // 240 at a speed of 12 is 20 hours, so 6:00 plus 20 hours gives 2:00 on the next
                // day.
                Assert.Equal(new DateTime(2026, 5, 2, 2, 0, 0), screen.ChangeInDestinationDetail.SpaEtaDate);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ANewEntryWithoutAValidationDate_DefaultsToTheDayAfterTheLastEvent()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetNewChangeInDestination") ? Tuple.Create(200, "{\"PosId\":\"P1\",\"AvgSpeed\":12.0}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditChangeInDestinationViewModel();
                // No validation date is supplied, only LastEventDate, so the screen has to derive
                // CurrentDate itself.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true, LastEventDate = new DateTime(2026, 5, 1, 6, 0, 0) });
                Assert.True(await PartTestHost.Until(() => screen.CurrentDate.HasValue));

                // The expected value is exactly one day after LastEventDate, at the same time of
                // day.
                Assert.Equal(new DateTime(2026, 5, 2, 6, 0, 0), screen.CurrentDate);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ADistanceToGo_AtAZeroAverageSpeed_LeavesTheEtaUnset()
        {
            // The same stub, but with an average speed of zero.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetNewChangeInDestination") ? Tuple.Create(200, "{\"PosId\":\"P1\",\"AvgSpeed\":0.0}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditChangeInDestinationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter { VesselId = "V1", PosId = "P1", CanEditView = true });
                Assert.True(await PartTestHost.Until(() => screen.ChangeInDestinationDetail?.AvgSpeed == 0f));

                screen.CurrentDate = new DateTime(2026, 5, 1, 6, 0, 0);
                screen.NewDistanceToGo = 240;

                // With no speed there is no time to go, and the ETA stays null rather than being
                // computed.
                Assert.Null(screen.ChangeInDestinationDetail.SpaEtaDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
