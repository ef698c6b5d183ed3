using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew compliance dialog (CrewComplianceDialogView, opened with the crew list row of a
    /// crew member on a vessel): it runs the compliance check of the crew member's service on the
    /// vessel and rank, and shows each document's outcome. The dialog itself needs WPF here (its
    /// Initialise builds Telerik group descriptors, whose TextAlignment property is a WPF type), so
    /// these tests take the run the dialog asks for through the compliance API router, with the
    /// global setting on that routes it to the compliance API, and the rules of the service period
    /// the dialog checks.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewComplianceDialogTests
    {
        private const string Outcomes = "{\"Success\":true,\"TotalOutcomesFound\":2,\"Outcomes\":["
            + "{\"AppliedMatrix\":{\"MatrixComplianceId\":\"M1\"},\"DocumentType\":{\"Id\":\"D1\",\"IsMandatory\":true},\"CrewDocumentRecord\":{\"Description\":\"Passport\"},\"OutcomeStatus\":{\"SignOnStatus\":\"Compliant\",\"SignOffStatus\":\"Compliant\"}},"
            + "{\"AppliedMatrix\":{\"MatrixComplianceId\":\"M2\"},\"DocumentType\":{\"Id\":\"D2\"},\"CrewDocumentRecord\":{\"Description\":\"ECDIS\"},\"OutcomeStatus\":{\"SignOnStatus\":\"Compliant\",\"SignOffStatus\":\"NonCompliant\"}}]}";

        [Fact]
        public async Task TheCheck_RunsTheCrewMembersServiceOnTheVesselAndRank_OnTheComplianceApi_AndGivesEachDocumentsOutcome()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetGlobalSettingsInKeyValuePair" ? Tuple.Create(200, "{\"GBL_Crew_LoadNewCompliance\":\"True\"}")
                : r.Path == "/api/v1/crew-compliance/runs/crew" ? Tuple.Create(200, Outcomes) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The router keeps the route it read for the rest of the process, as the program
                // does for a run; this test is a fresh start.
                typeof(ComplianceApiRouter).GetField("_useNewApi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                var request = new CompliancePlanningRequest { CrewId = "C1", VesselId = "V1", RankId = "R1", ServiceStartDate = DateTime.Today, ServiceEndDate = DateTime.Today.AddDays(120) };

                var details = await ComplianceApiRouter.GetComplianceDetailsAsync(request, CancellationToken.None);

                Assert.Equal(new[] { "Passport", "ECDIS" }, details.Outcomes.Select(x => x.CrewDocumentRecord.Description));
                Assert.Equal(new[] { "Compliant", "NonCompliant" }, details.Outcomes.Select(x => x.OutcomeStatus.SignOffStatus));
                Assert.True(details.Outcomes[0].DocumentType.IsMandatory);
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
            DateTime? signOn = DateTime.Today.AddDays(-10), signOff = DateTime.Today.AddDays(30);
            CrewComplianceDialogViewModel.CorrectSignOnAndSignOffDates(ref signOn, ref signOff);
            Assert.Equal(new DateTime?[] { DateTime.Today, DateTime.Today.AddDays(30) }, new[] { signOn, signOff });

            signOn = DateTime.Today.AddDays(10);
            signOff = DateTime.Today.AddDays(5);
            CrewComplianceDialogViewModel.CorrectSignOnAndSignOffDates(ref signOn, ref signOff);
            Assert.Equal(DateTime.Today.AddDays(10), signOff);

            Assert.Equal(DateTime.Today, CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(DateTime.Today.AddDays(-3), 1));
            Assert.Equal(DateTime.Today, CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(null, 1));
            Assert.Equal(DateTime.Today.AddDays(-3), CrewComplianceDialogViewModel.GetSignOffDateIfNotUpdatedInSystem(DateTime.Today.AddDays(-3), 3));
        }
    }
}
