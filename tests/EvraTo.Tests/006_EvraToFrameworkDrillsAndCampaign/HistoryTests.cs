/*
 * Tests the drill history pop-up and its participants tab. The dialogue is navigated with a
 * parameter whose SharedObject carries the history detail, and its title, description and tab
 * order are read straight back. The participants tab is refreshed against a local API stub without
 * awaiting. Its tests therefore poll until the lists fill or the tab stops being busy, then check
 * how rows are split and that a repeat refresh does not add rows twice.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// A drill's history pop-up: titled after the drill's category, with its summary and
    /// participants tabs.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class HistoryTests
    {
        [Fact]
        public void History_IsTitledAfterTheCategory_AndShowsSummaryAndParticipants()
        {
            var history = new DrillHistoryDialogueViewModel();

            history.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new DrillsAndCampaignsParameter
            {
                VesselId = "VES01",
                SharedObject = new DrillCampaignHistoryDetail { CategoryName = "Fire Drill" },
            });

            // CategoryName Fire Drill goes into the title as given, and in lower case into the
            // description.
            Assert.Equal("View Fire Drill History", history.Title);
            Assert.Equal("View fire drill history pop-up view in fire drill history browsing page", history.Description);
            // Assert.Collection checks both the count and the order: summary tab first,
            // participants second.
            Assert.Collection(history.Items,
                tab => Assert.IsType<DrillHistorySummaryTabViewModel>(tab),
                tab => Assert.IsType<DrillHistoryParticipantsTabViewModel>(tab));
        }

        [Fact]
        public async Task Participants_AreSplitIntoCrew_Shore_AndOtherAttendees()
        {
            const string participants = "[{\"VclId\":\"C1\",\"CrewName\":\"A. Master\",\"DclIdParticipantType\":\"Crew\"},"
                + "{\"VclId\":\"C2\",\"CrewName\":\"B. Bosun\",\"DclIdParticipantType\":\"Crew\"},"
                + "{\"VclId\":\"S1\",\"CrewName\":\"C. Superintendent\",\"DclIdParticipantType\":\"Shore\"},"
                + "{\"VclId\":\"O1\",\"OtherAttendeeName\":\"D. Surveyor\",\"DclIdParticipantType\":\"Other\"}]";
            // Only the participants path with the exact query ?vdhId=VDH01 gets rows, so the VdhId
            // passed to Refresh must reach the query string; every other call gets the JSON
            // literal null.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignParticipents" && r.Query == "?vdhId=VDH01"
                ? Tuple.Create(200, participants)
                : Tuple.Create(200, "null")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var tab = new DrillHistoryParticipantsTabViewModel(NavigationContext.DesignContext());

                tab.Refresh(new DrillsAndCampaignsParameter { VesselId = "VES01", VdhId = "VDH01" });
                var watch = Stopwatch.StartNew();
                // Polls for up to ten seconds until OtherAttendees holds a row, then checks all
                // three lists.
                while (tab.OtherAttendees.Count == 0 && watch.Elapsed < TimeSpan.FromSeconds(10))
                {
                    await Task.Delay(20);
                }

                // The two Crew rows go to CrewAttendees, the Shore row to NonAttendees and the
                // Other row to OtherAttendees.
                Assert.Equal(2, tab.CrewAttendees.Count);
                Assert.Single(tab.NonAttendees);
                Assert.Single(tab.OtherAttendees);
            }
        }

        [Fact]
        public async Task Participants_RefreshedAgain_AreListedOnce()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignParticipents"
                ? Tuple.Create(200, "[{\"VclId\":\"C1\",\"CrewName\":\"A. Master\",\"DclIdParticipantType\":\"Crew\"}]")
                : Tuple.Create(200, "null")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var tab = new DrillHistoryParticipantsTabViewModel(NavigationContext.DesignContext());

                // Each pass refreshes and waits until IsBusy clears, so the second refresh starts
                // after the first has finished.
                for (var refresh = 0; refresh < 2; refresh++)
                {
                    tab.Refresh(new DrillsAndCampaignsParameter { VesselId = "VES01", VdhId = "VDH01" });
                    var watch = Stopwatch.StartNew();
                    while (tab.IsBusy && watch.Elapsed < TimeSpan.FromSeconds(10))
                    {
                        await Task.Delay(20);
                    }
                }

                // Two requests show that both refreshes reached the server, while a single crew
                // entry shows that the second answer replaced the first rather than adding to it.
                Assert.Equal(2, api.Requests.Count(r => r.Path == "/api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignParticipents"));
                Assert.Single(tab.CrewAttendees);
            }
        }
    }
}
