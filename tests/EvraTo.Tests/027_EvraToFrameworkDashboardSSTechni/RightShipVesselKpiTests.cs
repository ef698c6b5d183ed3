using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSSTechnicalManager
{
    /// <summary>
    /// A vessel's RightShip KPI as the technical manager maintains it: the RightShip value lies
    /// between 0 and 10, and the GHG rating is one letter from A to G.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RightShipVesselKpiTests
    {
        [Fact]
        public void ModuleInit_RegistersTheDashboard_AndItsTileAndKpiDialogs()
        {
            var modules = new Mock<EvraTo.Framework.Common.Services.IModuleService>();

            new EvraTo.Framework.Dashboard.SSTechnicalManager.ModuleInit(null).RegisterViews(modules.Object);

            // Compared by name: Mono cannot load a view class whose fields are WPF controls the
            // test host does not stand in for.
            var registered = modules.Invocations.Select(i => string.Join(",", i.Method.GetGenericArguments().Select(t => t.Name)) + " as " + i.Arguments[1]).ToList();
            Assert.Contains("StartView,StartViewModel as SSTechnicalManagerDashboardStartView", registered);
            Assert.Contains("OfficeSummaryView as OfficeSummaryView", registered);
            Assert.Contains("VesselKpiMaintainerDialogView,VesselKpiMaintainerDialogViewModel as VesselKpiMaintainerDialogView", registered);
            Assert.Contains("RightShipVesselMaintainerDialogView,RightShipVesselMaintainerDialogViewModel as RightShipVesselMaintainerDialogView", registered);
            Assert.All(modules.Invocations.Where(i => i.Method.Name == "RegisterView"), i => Assert.Equal("ShipsureSeniorManagersAndDirectorsDashboard", i.Arguments[0]));
        }

        [Fact]
        public async Task VesselKpis_ComeFromTheTechnicalManagerApi_EachIndicatorChosenUnlessExcluded()
        {
            var vessels = "[{\"VesselName\":\"Evra Star\",\"IsLtifExcluded\":true},{\"VesselName\":\"Evra Moon\",\"IsSeriousIncidentsExcluded\":true,\"IsPscDetentionsExcluded\":true,\"IsPscDeficienciesExcluded\":true,\"IsLtifExcluded\":true,\"IsOffHireExcluded\":true,\"IsRightshipExcluded\":true,\"IsOmvFindingsExcluded\":true,\"IsOpexExcluded\":true,\"IsOverdueInspectionExcluded\":true,\"IsExperienceMatrixExcluded\":true,\"IsOfficerRetentionExcluded\":true,\"IsCriticalPmsExcluded\":true,\"IsFuelEfficiencyExcluded\":true,\"IsOilSpillExcluded\":true}]";
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/FleetPerformanceDashboard/getVesselKpiList/") ? Tuple.Create(200, vessels) : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var list = new VesselKpiSummaryCollectionViewModel(NavigationContext.DesignContext());

                await list.RefreshItems(CancellationToken.None);

                Assert.Equal(2, list.Count);
                Assert.False(list[0].IsLtif);
                Assert.True(list[0].IsOpex);
                Assert.True(list[0].IsVesselSelected);
                Assert.False(list[1].IsVesselSelected);
                Assert.Equal("Bearer jwt-1", Assert.Single(api.Requests).Authorization);
            }
        }

        private static RightShipSummaryDetailsViewModel Vessel()
        {
            return new RightShipSummaryDetailsViewModel(new RightShipSummaryDetails { VesselId = "V1", GHGRating = "B", RightShipValue = 4 }, NavigationContext.DesignContext());
        }

        [Fact]
        public void RightShipValue_WithinZeroToTen_IsAccepted_AndAboveTenRefused()
        {
            var vessel = Vessel();
            vessel.RightShipValue = 10;
            Assert.True(vessel.Validate());

            vessel.RightShipValue = 10.5;
            Assert.False(vessel.Validate());
            Assert.Equal("RightShip value must be between 0 to 10.", vessel["RightShipValue"]);
        }

        [Fact]
        public void RightShipValue_ClearedOnAnEditedVessel_IsRefused()
        {
            var vessel = Vessel();
            vessel.RightShipValue = null;

            Assert.False(vessel.Validate());
            Assert.Equal("Value cannnot be null.", vessel["RightShipValue"]);
        }

        [Fact]
        public void GhgRating_OutsideAToG_KeepsTheRatingItHad_AndALetterInRangeIsTaken()
        {
            var vessel = Vessel();

            vessel.GHGRating = "H";
            Assert.Equal("B", vessel.GHGRating);

            vessel.GHGRating = "c";
            Assert.Equal("c", vessel.GHGRating);
            Assert.True(vessel.Validate());
        }

        [Fact]
        public void GhgRating_OfMoreThanOneLetter_IsRefused()
        {
            var vessel = Vessel();
            vessel.GHGRating = "AB";

            Assert.False(vessel.Validate());
            Assert.Equal("GHG rating value must be between A to G.", vessel["GHGRating"]);
        }
    }
}
