/*
 * The test refreshes one employment tab first with crew C1, whose saved record the LocalApi
 * returns. It then refreshes with C2, for which only a header with nationality IN is answered and
 * the employment request gets 404. It waits for each state with PartTestHost.Until and checks that
 * nothing of C1's record, plain or masked, remains for C2.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The employment tab of the crew member's bio data: a crew member without a saved employment
    /// record starts a blank one whose SSN and tax origins are the member's nationality.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewEmploymentTests
    {
        [Fact]
        public async Task ACrewMemberWithoutARecord_StartsBlank_WithTheNationalityAsOrigins_AfterAnotherMember()
        {
            // C1's record uses GB for both origins; for C2 only the header answers, so its origins
            // can come only from the nationality.
            using (var api = new LocalApi(r => r.Path == "/api/v2/CrewingAPI/GetCrewEmploymentDetail/C1" ? Tuple.Create(200, "{\"CrewId\":\"C1\",\"SocialSecurityNumber\":\"123456789\",\"SocialSecurityCountryId\":\"GB\",\"TaxNumber\":\"AB12345678\",\"TaxCountryId\":\"GB\"}")
                : r.Path == "/api/v1/CrewingAPI/GetCrewHeaderDetailById/C2" ? Tuple.Create(200, "{\"NationalityId\":\"IN\"}")
                : r.Path == "/api/v1/SharedAPI/GetCountriesForLookup" ? Tuple.Create(200, "[{\"Identifier\":\"GB\",\"Description\":\"United Kingdom\"},{\"Identifier\":\"IN\",\"Description\":\"India\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program().Container.RegisterInstance(new Mock<IUserSession>().Object);
                var tab = new CrewEmploymentTabViewModel(NavigationContext.DesignContext(), null);
                tab.Initialise();
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                // The mask keeps the last four digits of 123456789 and writes X for the first
                // five, giving XXXXX6789.
                Assert.True(await PartTestHost.Until(() => tab.CrewEmploymentDetail?.SocialSecurityCountryId == "GB" && tab.MaskCrewSSNDetails == "XXXXX6789"));

                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C2" }));
                // A null CrewId marks the blank record; IN rather than C1's GB shows that the
                // origin came from C2's header.
                Assert.True(await PartTestHost.Until(() => tab.CrewEmploymentDetail?.CrewId == null && tab.CrewEmploymentDetail?.SocialSecurityCountryId == "IN"));
                await PartTestHost.Settle(api);
                // The tax origin is checked only after settling, and it must also equal the
                // nationality.
                Assert.Equal("IN", tab.CrewEmploymentDetail.TaxCountryId);
                // None of C1's SSN or tax details, plain or masked, may carry over to C2.
                Assert.Null(tab.SocialSecurityDetails);
                Assert.Null(tab.MaskCrewSSNDetails);
                Assert.Null(tab.MaskTaxNumber);
                await PartTestHost.Settle(api);
            }
        }
    }
}
