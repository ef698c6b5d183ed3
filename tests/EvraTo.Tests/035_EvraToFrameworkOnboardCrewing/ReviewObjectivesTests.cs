/*
 * Covers the review objectives screen. A first save gets HTTP 500 from the stub and must be
 * reported without closing the screen. A second save with status 200 must close it and send only
 * the listed objective. A second navigation for another crew member must replace the first one's
 * objectives. The stub returns an empty array for any path it does not match.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Reviewing a crew member's objectives: the open objectives from the vessel onboard crew API
    /// are shown, a reviewed one is sent for the crew and its set (and none left as loaded), a
    /// failed save is reported and keeps the screen open, a saved one closes it; the screen shown
    /// again for another crew member shows that one's open objectives alone.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReviewObjectivesTests
    {
        [Fact]
        public async Task TheOpenObjectives_AreShown_AndAReviewIsSaved()
        {
            // The stub lambda reads this variable on each save request, so it starts at 500 for
            // the failing save and is set to 200 later.
            var status = 500;
            // O1 and O2 differ only in StatusId, and only one of them is expected on the screen.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewObjectivesListById/C1"
                ? Tuple.Create(200, "[{\"CojId\":\"O1\",\"StatusId\":\"GLAS00000017\"},{\"CojId\":\"O2\",\"StatusId\":\"GLAS00000018\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/SaveCrewObjectiveReviewDetail" ? Tuple.Create(status, "{\"OperationSuccess\":true}")
                : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new ReviewObjectivesNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                // The crew row wraps an AppraisalCrewDetailResponse. Its CrewId picks the
                // objectives path, and its SetId is expected in the save body.
                var crew = new AppraisalCrewDetailResponseViewModel(new AppraisalCrewDetailResponse { CrewId = "C1", SetId = "S1" }, NavigationContext.DesignContext());
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewOnboardParameters { VesselId = "V1", SelectedCrew = crew });
                // A count of 1 from the two returned rows means O2 is left out of the list.
                Assert.True(await PartTestHost.Until(() => screen.ObjectiveList != null && screen.ObjectiveList.Count == 1));
                await PartTestHost.Settle(api);
                // The first listed objective is expected to be selected after the load.
                Assert.Equal("O1", screen.ObjectiveList.SelectedItem.CojId);

                screen.ObjectiveList[0].ReviewNotes = "On track";
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);
                // The failure is found by the last argument of any dialog call, whatever its
                // message type.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Review objective save failed.".Equals(i.Arguments.Last()))));
                Assert.False(closed);

                status = 200;
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Review objective saved successfully."));
                // CrewSetId comes from the selected crew's SetId S1. O2 must be absent from the
                // body, not only from the screen.
                var sent = api.Requests.Last(r => r.Path.EndsWith("/SaveCrewObjectiveReviewDetail")).Body;
                Assert.Contains("\"CrewSetId\":\"S1\"", sent);
                Assert.Contains("On track", sent);
                Assert.Contains("\"CojId\":\"O1\"", sent);
                Assert.DoesNotContain("\"CojId\":\"O2\"", sent);
            }
        }

        [Fact]
        public async Task TheScreenShownForASecondCrew_ShowsThatCrewsOpenObjectivesAlone()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewObjectivesListById/C1" ? Tuple.Create(200, "[{\"CojId\":\"O1\",\"StatusId\":\"GLAS00000017\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewObjectivesListById/C2" ? Tuple.Create(200, "[{\"CojId\":\"O3\",\"StatusId\":\"GLAS00000017\"}]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var screen = new ReviewObjectivesNavigationViewModel();
                var first = new AppraisalCrewDetailResponseViewModel(new AppraisalCrewDetailResponse { CrewId = "C1", SetId = "S1" }, context);
                screen.NavigateTo(new NavigationInfo(context, true), new CrewOnboardParameters { VesselId = "V1", SelectedCrew = first });
                Assert.True(await PartTestHost.Until(() => screen.ObjectiveList != null && screen.ObjectiveList.Count == 1));

                var second = new AppraisalCrewDetailResponseViewModel(new AppraisalCrewDetailResponse { CrewId = "C2", SetId = "S2" }, context);
                // The same screen instance is navigated a second time with crew C2, whose stub
                // path returns only O3.
                screen.NavigateTo(new NavigationInfo(context, true), new CrewOnboardParameters { VesselId = "V1", SelectedCrew = second });
                Assert.True(await PartTestHost.Until(() => screen.ObjectiveList != null && screen.ObjectiveList.Any(o => o.CojId == "O3")));
                // Exactly O3 means nothing from C1's list is kept.
                Assert.Equal(new[] { "O3" }, screen.ObjectiveList.Select(o => o.CojId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
