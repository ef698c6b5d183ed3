/*
 * Three tests cover the dialog. The first runs it end to end against a LocalApi that returns the
 * global setting and a fixed three-outcome run. The second calls the static date helpers directly
 * with dates relative to today. The third opens the dialog from a vessel summary with every
 * request answered 404. The first also clears the router's static field by reflection before it
 * navigates.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew compliance dialog (CrewComplianceDialogView, opened with the crew list row of a
    /// crew member on a vessel): with the global setting on that routes it to the compliance API,
    /// it runs the compliance check of the crew member's service on the vessel and rank, and shows
    /// each document's outcome, failures first and mandatory ones before the rest, and the crew
    /// member's overall status, which a failed mandatory document makes non compliant; a failed
    /// document that is not mandatory shows as a warning.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewComplianceDialogTests
    {
        /// <summary>
        /// D1 is mandatory and compliant at sign on and sign off; D2 is mandatory but non compliant
        /// at sign off; D3 has no IsMandatory and is non compliant at both. The order and statuses
        /// expected below follow from these three.
        /// </summary>
        private const string Outcomes = "{\"Success\":true,\"TotalOutcomesFound\":3,\"Outcomes\":["
            + "{\"AppliedMatrix\":{\"MatrixComplianceId\":\"M1\"},\"DocumentType\":{\"Id\":\"D1\",\"IsMandatory\":true},\"CrewDocumentRecord\":{\"Description\":\"Passport\"},\"OutcomeStatus\":{\"SignOnStatus\":\"Compliant\",\"SignOffStatus\":\"Compliant\"}},"
            + "{\"AppliedMatrix\":{\"MatrixComplianceId\":\"M2\"},\"DocumentType\":{\"Id\":\"D2\",\"IsMandatory\":true},\"CrewDocumentRecord\":{\"Description\":\"ECDIS\"},\"OutcomeStatus\":{\"SignOnStatus\":\"Compliant\",\"SignOffStatus\":\"NonCompliant\"}},"
            + "{\"AppliedMatrix\":{\"MatrixComplianceId\":\"M3\"},\"DocumentType\":{\"Id\":\"D3\"},\"CrewDocumentRecord\":{\"Description\":\"Yellow fever\"},\"OutcomeStatus\":{\"SignOnStatus\":\"NonCompliant\",\"SignOffStatus\":\"NonCompliant\"}}]}";

        [Fact]
        public async Task TheDialog_ChecksTheCrewMembersServiceOnTheVesselAndRank_AndShowsEachDocumentsOutcome_AndTheOverallStatus()
        {
            // Only the settings lookup and the crew run endpoint answer; the run returns the
            // Outcomes constant.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetGlobalSettingsInKeyValuePair" ? Tuple.Create(200, "{\"GBL_Crew_LoadNewCompliance\":\"True\"}")
                : r.Path == "/api/v1/crew-compliance/runs/crew" ? Tuple.Create(200, Outcomes) : Tuple.Create(404, "")))
            {
                // The dialog gets a loose Moq IUserSession from the container, whose members
                // return default values.
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                // The router keeps the route it read for the rest of the process, as the program
                // does for a run; this test is a fresh start.
                typeof(ComplianceApiRouter).GetField("_useNewApi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                var context = NavigationContext.DesignContext();
                var dialog = new CrewComplianceDialogViewModel();
                // The row carries the crew, vessel and rank ids that must appear in the run
                // request, and a service from today to 120 days on.
                dialog.NavigateTo(new NavigationInfo(context, true), new CrewListDetailViewModel(new CrewListDetail { CrewId = "C1", VesselId = "V1", RankId = "R1", CrewSignOn = DateTime.Today, CrewDueRelief = DateTime.Today.AddDays(120) }, context));

                // A count of 3 matches TotalOutcomesFound, so the wait ends only once every
                // outcome has been mapped.
                Assert.True(await PartTestHost.Until(() => dialog.CrewComplianceDetails != null && dialog.CrewComplianceDetails.Count == 3));
                await PartTestHost.Settle(api);
                // Trace: D2 failed and is mandatory, so it shows Non Compliant and comes first; D3
                // failed but is not mandatory, so Warning; D1 passed and comes last. D2 is
                // compliant at sign on, so a sign off failure alone counts as a failure.
                Assert.Equal(new[] { "ECDIS:Non Compliant", "Yellow fever:Warning", "Passport:Compliant" }, dialog.CrewComplianceDetails.Select(x => x.DocumentDescription + ":" + x.DocCompliantStatus));
                // D2's mandatory failure is what sets the overall status.
                Assert.Equal("NON COMPLIANT", dialog.CrewCompliantStatus);
                // Single also proves that the run was requested exactly once.
                var sent = api.Requests.Single(r => r.Path == "/api/v1/crew-compliance/runs/crew").Body;
                Assert.Contains("\"CrewId\":\"C1\"", sent);
                Assert.Contains("\"VesselId\":\"V1\"", sent);
                Assert.Contains("\"RankId\":\"R1\"", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public void TheServiceChecked_StartsNoEarlierThanToday_AndRunsToTodayForCrewStillOnboardWithAnOldSignOff()
        {
            // Case one: a sign on 10 days ago moves up to today, and a sign off 30 days on is
            // kept.
            DateTime? signOn = DateTime.Today.AddDays(-10), signOff = DateTime.Today.AddDays(30);
            CrewComplianceDialogViewModel.CorrectSignOnAndSignOffDates(ref signOn, ref signOff);
            Assert.Equal(new DateTime?[] { DateTime.Today, DateTime.Today.AddDays(30) }, new[] { signOn, signOff });

            // Case two: a sign off 5 days on that falls before a sign on 10 days on is moved to
            // the sign on date.
            signOn = DateTime.Today.AddDays(10);
            signOff = DateTime.Today.AddDays(5);
            CrewComplianceDialogViewModel.CorrectSignOnAndSignOffDates(ref signOn, ref signOff);
            Assert.Equal(DateTime.Today.AddDays(10), signOff);

            // With a second argument of 1, a past sign off date or null becomes today; with 3 the
            // past date is kept.
            Assert.Equal(DateTime.Today, CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(DateTime.Today.AddDays(-3), 1));
            Assert.Equal(DateTime.Today, CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(null, 1));
            Assert.Equal(DateTime.Today.AddDays(-3), CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(DateTime.Today.AddDays(-3), 3));
        }

        [Fact]
        public async Task OpenedFromAVesselSummary_TheDialogChecksThatVessel_FromToday()
        {
            // Every request gets 404, so the vessel and start date can come only from the summary
            // and from today.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var dialog = new CrewComplianceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VesselSummary { VesselId = "V1", VesselName = "PHOENIX" });

                // The test polls until the lookup has a selection rather than reading it right
                // after NavigateTo.
                Assert.True(await PartTestHost.Until(() => dialog.UserVesselLookup?.SelectedItem != null));
                Assert.Equal("V1", dialog.UserVesselLookup.SelectedItem.Entity.VesselId);
                Assert.Equal("PHOENIX", dialog.UserVesselLookup.SelectedItem.Entity.VesselName);
                // The comparison uses only the Date part, so any time of day on CrewSignOn is
                // ignored.
                Assert.Equal(DateTime.Today, dialog.CrewSignOn?.Date);
                await PartTestHost.Settle(api);
            }
        }
    }
}
