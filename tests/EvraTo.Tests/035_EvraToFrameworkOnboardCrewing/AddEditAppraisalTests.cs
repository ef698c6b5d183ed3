using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// An appraisal opened from the performance screens (as the onboard crewing navigation hands
    /// it the vessel and the crew member): a new one is made on the vessel's default form.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddEditAppraisalTests
    {
        [Fact]
        public async Task ANewAppraisalForACrewMember_OpensOnTheVesselsDefaultForm()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalFormType/V1"
                ? Tuple.Create(200, "[{\"AfmId\":\"F1\"},{\"AfmId\":\"F2\",\"IsDefault\":true}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditAppraisalViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object>
                {
                    { "VesselId", "V1" }, { "IsFromPerformance", true }, { "CrewDetails", new AppraisalCrewDetailResponse { CrewId = "C1" } },
                    { "IsSelfAppraisal", false }, { "IsLastAppraisal", false }, { "ParamterDetails", null }
                });

                Assert.True(await PartTestHost.Until(() => screen.SelectedForm != null));
                Assert.Equal("F2", screen.SelectedForm.AfmId);
                Assert.Equal("C1", screen.CrewDetails.CrewId);
                await PartTestHost.Settle(api);
            }
        }
    }
}
