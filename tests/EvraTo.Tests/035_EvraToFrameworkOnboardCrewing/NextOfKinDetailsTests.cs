/*
 * Refreshes the next-of-kin details view model twice on one context: first with N1, whose stub
 * reply has a primary mobile and a primary email, then with N2, whose reply has no contact details
 * at all.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The details of a crew member's next of kin: the primary email and mobile come from the marine
    /// API, and a next of kin without contact details selected next shows none of the earlier one's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NextOfKinDetailsTests
    {
        [Fact]
        public async Task ANextOfKinWithoutContacts_ShowsNoneOfTheOneSelectedBefore()
        {
            // A query containing N1 gets the full reply; any other id falls through to an N2 reply
            // that has no ContactDetails.
            using (var api = new LocalApi(r => r.Path == "/api/V2/OnboardCrew/GetCrewNextOfKinById" && r.Query.Contains("N1")
                ? Tuple.Create(200, "{\"NokId\":\"N1\",\"ContactDetails\":[{\"CcnPrimary\":true,\"CctId\":\"Mobile\",\"CcnValue\":\"5550100\"},{\"CcnPrimary\":true,\"CctId\":\"Email\",\"CcnValue\":\"kin@example.com\"}]}")
                : r.Path == "/api/V2/OnboardCrew/GetCrewNextOfKinById" ? Tuple.Create(200, "{\"NokId\":\"N2\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var details = new NextOfKinDetailsViewModel(context);
                // The response view model wraps only the id; the contact details come from the API
                // call that Refresh makes.
                details.Refresh(new OnboardCrewNextOfKinDetailResponseViewModel(new OnboardCrewNextOfKinDetailResponse { NokId = "N1" }, context));
                // The primary entries are picked by their CctId type: Mobile fills the mobile
                // number and Email fills the email.
                Assert.True(await PartTestHost.Until(() => details.PrimaryEmail == "kin@example.com" && details.PrimaryMobileNumber == "5550100"));

                details.Refresh(new OnboardCrewNextOfKinDetailResponseViewModel(new OnboardCrewNextOfKinDetailResponse { NokId = "N2" }, context));
                // This first confirms that the second refresh has taken effect by switching the
                // selection to N2.
                Assert.True(await PartTestHost.Until(() => details.SelectedNextOfKin != null && details.SelectedNextOfKin.NokId == "N2"));
                // The fields must go back to null and both colours to KPI.Default, rather than
                // keep N1's values.
                Assert.True(await PartTestHost.Until(() => details.PrimaryEmail == null && details.PrimaryMobileNumber == null
                    && details.EmailForegroundColor == KPI.Default && details.MobileForegroundColor == KPI.Default));
            }
        }
    }
}
