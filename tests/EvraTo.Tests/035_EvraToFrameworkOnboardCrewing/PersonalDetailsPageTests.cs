using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// A crew member's personal details page: opened for a crew member it shows the header from the
    /// vessel onboard crew API; opened again with no start parameter it shows the self-appraisal
    /// tab alone, selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PersonalDetailsPageTests
    {
        [Fact]
        public async Task APageOpenedForACrewMember_OpenedAgainWithoutAParameter_ShowsTheSelfAppraisalTab()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOnboardCrewHeaderDetails"
                ? Tuple.Create(200, "{\"CrewId\":\"C1\",\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"Rank\":\"Master\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new OnboardCrewPersonalDetailNavigationViewModel();
                var info = new NavigationInfo(NavigationContext.DesignContext(), false);
                page.NavigateTo(info, new OnboardCrewingStartParameter { CrewId = "C1", VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => page.PersonalDetails != null));

                page.NavigateTo(info, null);

                Assert.True(await PartTestHost.Until(() => page.Items.SelectedItem is OnboardCrewAppraisalTabViewModel));
                Assert.Single(page.Items);
                await PartTestHost.Settle(api);
            }
        }
    }
}
