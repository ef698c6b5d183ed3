/*
 * Opens the next-of-kin dialog against a local stub whose record has an empty AddressMaster
 * object. It checks that the dialog loads the name and ends with an empty contact list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// A crew member's next of kin, opened from the crewing API: a record that comes back without
    /// contact details loads with an empty contact list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ViewNextOfKinTests
    {
        [Fact]
        public async Task ANextOfKinWithoutContactDetails_Loads_WithAnEmptyContactList()
        {
            // Paths are compared exactly, so the differing case of v1 and V1 must match what the
            // dialog requests. Nationalities come back as an empty array, and any other path gets
            // 404.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/CrewingAPI/GetCrewNextOfKinById/N1" ? Tuple.Create(200, "{\"NokId\":\"N1\",\"NokName\":\"Ann\",\"NokSurname\":\"Lee\",\"AddressMaster\":{}}")
                : r.Path == "/api/V1/OnboardCrew/GetNationalities" ? Tuple.Create(200, "[]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new ViewNextOfKinViewModel();
                // The NokId of N1 is what makes the dialog request the stubbed record path.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "NokId", "N1" } });

                // The test waits for both a loaded detail and IsBusy false, so the contact list is
                // read only after loading has finished.
                Assert.True(await PartTestHost.Until(() => dialog.NextOfKinDetail != null && !dialog.IsBusy));
                Assert.Equal("Ann", dialog.NextOfKinDetail.NokName);
                // Assert.Empty throws on null, so this also requires the list to exist when the
                // record has no contact details.
                Assert.Empty(dialog.NokContactList);
                await PartTestHost.Settle(api);
            }
        }
    }
}
