using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.GenericRiskAssessmentViewModels;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Viewing a generic risk assessment from a crew document: the dialog loads the assessment by
    /// its id, and its hazards tab numbers only the active hazards and takes the count, the highest
    /// and the average risk over them; the audit log tab loads the assessment's log.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ViewGenericRiskAssessmentTests
    {
        [Fact]
        public async Task TheHazardsTab_NumbersAndMeasuresOnlyTheActiveHazards()
        {
            const string activity = "{\"RagId\":\"R1\",\"HazardsDetails\":[{\"RghActive\":true,\"RghRiskCount\":6},{\"RghActive\":false,\"RghRiskCount\":20},{\"RghActive\":true,\"RghRiskCount\":9}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselAPI/GetGenericActivity" && r.Query == "?ragId=R1" ? Tuple.Create(200, activity)
                : r.Path == "/api/v1/VesselAPI/GetGenericRAAuditLogDetail" ? Tuple.Create(200, "[{},{}]") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var dialog = new ViewGenericRiskAssessmentDialogViewModel();
                await dialog.RefreshAsync("R1");

                var hazards = dialog.Items.OfType<HazardsTabViewModel>().Single();
                Assert.Equal(new[] { 1, 0, 2 }, hazards.HazardList.Select(h => h.SerialNumber));
                Assert.Equal(new[] { true, false, true }, hazards.HazardList.Select(h => h.IsHazardVisible));
                Assert.Equal(2, hazards.HazardListCount);
                Assert.Equal(9, hazards.MaxRisk);
                Assert.Equal(7.5m, hazards.AverageRisk);
                Assert.Same(hazards.HazardList[0], hazards.SelectedHazard);
                var logs = dialog.Items.OfType<AuditLogsTabViewModel>().Single();
                Assert.True(await PartTestHost.Until(() => logs.AuditList?.Count == 2));
                await PartTestHost.Settle(api);
            }
        }
    }
}
