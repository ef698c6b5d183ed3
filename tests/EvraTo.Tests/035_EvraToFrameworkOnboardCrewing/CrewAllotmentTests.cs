using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's allotments for the account's month: the rows from the vessel onboard crew API
    /// are grouped by crew in rank order, crew excluded from the payroll are marked, and the first
    /// row is selected.
    /// (Adding an allotment is untested: OBCrewBankingDetailsViewModel has no ExecuteSave, so it sends nothing.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewAllotmentTests
    {
        [Fact]
        public async Task TheMonthsAllotments_AreGroupedByCrewInRankOrder_AndExcludedCrewAreMarked()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"A1\",\"CrewId\":\"C1\",\"SetId\":\"S1\",\"RankSequenceNumber\":3},{\"ObaId\":\"A2\",\"CrewId\":\"C2\",\"SetId\":\"S2\",\"RankSequenceNumber\":1},{\"ObaId\":\"A3\",\"CrewId\":\"C1\",\"SetId\":\"S1\",\"RankSequenceNumber\":3}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetPayrollExcludedCrew/P1" ? Tuple.Create(200, "[{\"SetId\":\"S1\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var allotments = new OnboardCrewAllotmentCollectionViewModel(NavigationContext.DesignContext(), "V1", "P1", "USD", "H1", new DateTime(2026, 3, 1), null, null, null);

                await allotments.RefreshItems(CancellationToken.None);

                Assert.Equal(new[] { "A2", "A1", "A3" }, allotments.Select(a => a.Entity.ObaId));
                Assert.Equal(new bool?[] { null, true, true }, allotments.Select(a => a.IsExcluded));
                Assert.Equal("A2", allotments.SelectedItem.Entity.ObaId);
                var request = api.Requests.Single(r => r.Path.EndsWith("/GetCrewAllotmentDetail")).Body;
                Assert.Contains("\"HeaderId\":\"H1\"", request);
                Assert.Contains("\"VesselId\":\"V1\"", request);
            }
        }
    }
}
