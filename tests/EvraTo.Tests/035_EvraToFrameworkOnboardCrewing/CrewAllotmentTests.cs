using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's allotments for the account's month: the rows from the vessel onboard crew API
    /// are grouped by crew in rank order, crew excluded from the payroll are marked, and the first
    /// row is selected; an extra allotment added for a crew is saved through the vessel onboard
    /// crew API with its amount as one transaction, and the screen closes.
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

        [Fact]
        public async Task AnExtraAllotment_IsSavedForTheCrew_WithItsAmount_AndTheScreenCloses()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/SaveOBCrewAllotmentDetails"
                ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1,\"Result\":true}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var screen = new AddAllotmentNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                var crew = new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse { CrewId = "C1" }, NavigationContext.DesignContext()) { ContractId = "K1", PayCentreId = "PC1" };
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", CrewId = "C1", SelectedCrew = crew });
                Assert.True(await PartTestHost.Until(() => screen.Allotment != null && screen.Allotment.VesselId == "V1"));

                screen.AddToAllotments = true;
                screen.AllotmentAmount = 250m;
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveOBCrewAllotmentDetails")).Body;
                Assert.Contains("\"CrewId\":\"C1\"", sent);
                Assert.Contains("\"VesselId\":\"V1\"", sent);
                Assert.Contains("\"Amount\":250", sent);
            }
        }
    }
}
