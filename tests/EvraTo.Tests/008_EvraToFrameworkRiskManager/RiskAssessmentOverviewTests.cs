/*
 * Tests the risk assessment overview. A NewRAAdded message loads one row per vessel, each holding
 * its total and overdue counts. Running TotalCommand on a count object loads that vessel's
 * assessments of that kind, sorted by reference. Each assessment carries the parameters for
 * opening it in the start view. The other tests cover an empty reload, a row collapsed while its
 * position is loading, and a failed load of the assessments.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.RiskManager
{
    /// <summary>
    /// The risk assessment overview: a row a vessel with its counts, and a count that opens the
    /// vessel's assessments of that kind, each ready to open in the risk assessment start view.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RiskAssessmentOverviewTests
    {
        private const string VesselsPath = "/api/v1/VesselAPI/GetRiskAssessmentDetails";
        private const string AssessmentsPath = "/api/v1/VesselAPI/GetRiskAssessments";
        private const string PositionsPath = "/api/v2/VesselAPI/GetVesselCurrentPositions";

        /// <summary>
        /// SEA STAR has two assessments, one of them overdue; SEA LARK has none and sends no
        /// OverDue value.
        /// </summary>
        private const string Vessels = "[{\"VesselId\":\"VES1\",\"VesselName\":\"SEA STAR\",\"Total\":2,\"OverDue\":1},{\"VesselId\":\"VES2\",\"VesselName\":\"SEA LARK\",\"Total\":0}]";
        /// <summary>
        /// The references arrive as 7, then 3.
        /// </summary>
        private const string Assessments = "[{\"VesselId\":\"VES1\",\"RavId\":\"RAV7\",\"RiskAssessmentVesseLReference\":7},{\"VesselId\":\"VES1\",\"RavId\":\"RAV3\",\"RiskAssessmentVesseLReference\":3}]";

        private const string Positions = "[{\"VesId\":\"VES1\",\"VesName\":\"SEA STAR\",\"DateOfArrival\":\"2026-12-20T00:00:00\"}]";

        private static async Task<RiskAssessmentDetailViewModel> OpenOverview()
        {
            var overview = new RiskAssessmentDetailViewModel();
            // The overview is created first, and then the NewRAAdded message is sent to load the
            // vessel rows.
            Messenger.Default.Send("RAV1", "NewRAAdded");
            Assert.True(await RiskManagerTestHost.Until(() => overview.VesselRiskAssessments != null && overview.VesselRiskAssessments.Count == 2));
            return overview;
        }

        [Fact]
        public async Task AVesselsCount_ListsItsAssessmentsInReferenceOrder_EachReadyToOpen()
        {
            using (var api = new LocalApi(r =>
                r.Path == VesselsPath ? Tuple.Create(200, Vessels)
                : r.Path == AssessmentsPath ? Tuple.Create(200, Assessments)
                : r.Path == PositionsPath ? Tuple.Create(200, Positions)
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var overview = await OpenOverview();
                var seaStar = overview.VesselRiskAssessments.First();
                // The first vessel row comes back checked.
                Assert.True(seaStar.IsChecked);
                Assert.Equal(2, seaStar.TotalObj.ValueData);
                Assert.Equal(1, seaStar.OverdueObj.ValueData);

                // Passing the Total count object asks for all of this vessel's assessments.
                overview.TotalCommand.Execute(seaStar.TotalObj);

                Assert.True(await RiskManagerTestHost.Until(() => overview.RiskAssessmentDetails != null && overview.RiskAssessmentDetails.Count == 2));
                // The references 7 and 3 are sorted into 3 and 7.
                Assert.Equal(new[] { 3, 7 }, overview.RiskAssessmentDetails.Select(x => x.RASortNumber));
                // Paramters is the dictionary that opens this assessment in the start view.
                var first = overview.RiskAssessmentDetails.First().Paramters;
                Assert.Equal("VES1", first["VesselId"]);
                Assert.Equal("SEA STAR", first["VesselName"]);
                // The status key is the enum value Total, matching the count that was clicked.
                Assert.Equal(RiskAssessment.Total, first["RAStatusKey"]);
                Assert.Equal("RAV3", first["RaNoKey"]);
                // IsVesselClickedKey is false because the count was clicked, not the vessel.
                Assert.Equal(false, first["IsVesselClickedKey"]);
                var request = api.Requests.Single(r => r.Path == AssessmentsPath).Body;
                Assert.Contains("\"VES1\"", request);
                // The status travels as the enum's name, "Total".
                Assert.Contains("\"RiskAssessment\":\"Total\"", request);
                overview.Cleanup();
            }
        }

        [Fact]
        public async Task AnEmptyReload_AlsoClearsTheOverdueAndVoidTotals()
        {
            // The lambda captures this variable, so reassigning it below changes what the next
            // load receives.
            var vessels = Vessels;
            using (var api = new LocalApi(r => r.Path == VesselsPath ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var overview = await OpenOverview();
                // The overdue total is 1, matching SEA STAR's OverDue; SEA LARK sends none.
                Assert.Equal(1, overview.TotalOverdue);

                vessels = "[]";
                // A second NewRAAdded message reloads the overview, this time getting an empty
                // list.
                Messenger.Default.Send("RAV2", "NewRAAdded");

                Assert.True(await RiskManagerTestHost.Until(() => overview.VesselRiskAssessments.Count == 0));
                // The overdue total drops to 0 rather than keeping the old 1.
                Assert.Equal(0, overview.TotalOverdue);
                overview.Cleanup();
            }
        }

        [Fact]
        public async Task ARowCollapsedBeforeItsPositionArrives_DoesNotLeaveTheOverviewBusy()
        {
            using (var api = new LocalApi(r =>
                r.Path == VesselsPath ? Tuple.Create(200, Vessels)
                : r.Path == AssessmentsPath ? Tuple.Create(200, Assessments)
                : r.Path == PositionsPath ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var overview = await OpenOverview();
                var total = overview.VesselRiskAssessments.First().TotalObj;

                overview.TotalCommand.Execute(total);
                // Running the command a second time on the same count collapses the row again,
                // leaving no vessel selected.
                overview.TotalCommand.Execute(total);

                Assert.Null(overview.SelectedVesselRiskAssessment);
                // The position request is still made, and the overview stops being busy even
                // though the row is gone.
                Assert.True(await RiskManagerTestHost.Until(() => api.Requests.Any(r => r.Path == PositionsPath) && !overview.IsBusy));
                overview.Cleanup();
            }
        }

        [Fact]
        public async Task AFailedLoadOfTheAssessments_LeavesTheListEmpty()
        {
            using (var api = new LocalApi(r =>
                r.Path == VesselsPath ? Tuple.Create(200, Vessels)
                : r.Path == AssessmentsPath ? Tuple.Create(500, "{\"Message\":\"Server error\"}")
                : r.Path == PositionsPath ? Tuple.Create(200, Positions)
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var overview = await OpenOverview();

                // The Overdue count object asks for the overdue assessments.
                overview.TotalCommand.Execute(overview.VesselRiskAssessments.First().OverdueObj);

                Assert.True(await RiskManagerTestHost.Until(() => api.Requests.Any(r => r.Path == AssessmentsPath) && overview.RiskAssessmentDetails != null && !overview.IsBusy));
                // After the failure the list is empty rather than null.
                Assert.Empty(overview.RiskAssessmentDetails);
                Assert.Contains("\"RiskAssessment\":\"Overdue\"", api.Requests.Single(r => r.Path == AssessmentsPath).Body);
                overview.Cleanup();
            }
        }
    }
}
