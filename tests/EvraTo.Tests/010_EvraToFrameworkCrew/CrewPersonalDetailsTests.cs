/*
 * Drives three personal-detail view models against a LocalApi whose handler answers only the
 * crewing paths each test names and returns 404 for every other path. Each test refreshes a view
 * model and polls with PartTestHost.Until until the loaded state appears. It calls
 * PartTestHost.Settle on the api inside the using block, so requests still in flight end before
 * the api goes. The tab and next-of-kin tests refresh twice, to check that the second load
 * replaces what the first one left and does not add to it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's personal tabs: the local personal details tab shows the foreign details of
    /// the crew member it was last opened for, a contact is deleted only with the delete-contact
    /// key, and a next of kin without contacts shows none of the previous one's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewPersonalDetailsTests
    {
        /// <summary>
        /// Prefix of the foreign details request. The handler cuts it off to echo the crew id back,
        /// so crew C1 is answered with foreign id F-C1, and C2 with F-C2.
        /// </summary>
        private const string ForeignDetailsPath = "/api/v1/CrewingAPI/GetForeignDetailsByCrewId/";

        [Fact]
        public async Task TheLocalDetailsTab_OpenedForAnotherCrewMember_ShowsThatCrewMembersForeignDetails()
        {
            using (var api = new LocalApi(r => r.Path.StartsWith(ForeignDetailsPath)
                ? Tuple.Create(200, "[{\"CrewForeignId\":\"F-" + r.Path.Substring(ForeignDetailsPath.Length) + "\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new PersonalDetailsLocalTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                // Waits for the first crew member's row before switching, so the second refresh
                // starts from a tab that already holds data.
                Assert.True(await PartTestHost.Until(() => tab.ForeignDetails.ToArray().Any(d => d.Entity.CrewForeignId == "F-C1")));

                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C2" }));

                Assert.True(await PartTestHost.Until(() => tab.ForeignDetails.ToArray().Any(d => d.Entity.CrewForeignId == "F-C2")));
                // Settles first so any late answer for C1 has come back. After that the list must
                // hold exactly F-C2, with no F-C1 left beside it.
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "F-C2" }, tab.ForeignDetails.ToArray().Select(d => d.Entity.CrewForeignId));
            }
        }

        [Fact]
        public async Task AContact_CanBeEditedButNotDeleted_WithoutTheDeleteContactKey()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewContactDetail/C1"
                ? Tuple.Create(200, "[{\"CcnId\":\"CN1\",\"CcnValue\":\"0700\"}]")
                : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                PartTestHost.Program(modules: modules);
                // Only this module name and key are set up, and they return Permission false. The
                // edit command must still be allowed while delete is refused.
                modules.Setup(m => m.GetSecurityKey("Crew", "FBBD1F48-EE5A-46D5-95BC-DEF8CB1663C9")).Returns(new ControlPermission { Permission = false });
                var contacts = new ContactCollectionViewModel(NavigationContext.DesignContext(), "C1");
                contacts.Refresh();

                // CanExecute is read only once a contact has loaded and been selected and the
                // collection is no longer busy.
                Assert.True(await PartTestHost.Until(() => contacts.SelectedItem != null && !contacts.IsBusy));
                Assert.True(contacts.EditCommand.CanExecute(null));
                Assert.False(contacts.DeleteCommand.CanExecute(null));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ANextOfKinWithoutContacts_ShowsNoneOfThePreviousOnesContacts()
        {
            // N1 has a primary mobile, a primary email and a non-primary home number. N2 is
            // answered with no contact details at all.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewNextOfKinById/N1"
                    ? Tuple.Create(200, "{\"NokId\":\"N1\",\"CrewContactDetails\":[{\"CcnValue\":\"0700\",\"CctId\":\"Mobile\",\"CcnPrimary\":true},{\"CcnValue\":\"a@b.c\",\"CctId\":\"Email\",\"CcnPrimary\":true},{\"CcnValue\":\"0800\",\"CctId\":\"Home\",\"CcnPrimary\":false}]}")
                : r.Path == "/api/v1/CrewingAPI/GetCrewNextOfKinById/N2" ? Tuple.Create(200, "{\"NokId\":\"N2\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var details = new NextOfKinDetailsViewModel(context);
                details.Refresh(new CrewNextOfKinDetailsResponseViewModel(new Framework.Common.Model.Crew.CrewNextOfKinDetailsResponse { NokId = "N1" }, context));
                // Waits for N1's primary mobile, 0700, and its contact records before switching to
                // N2.
                Assert.True(await PartTestHost.Until(() => details.PrimaryMobileNumber == "0700" && details.ContactRecords != null));

                details.Refresh(new CrewNextOfKinDetailsResponseViewModel(new Framework.Common.Model.Crew.CrewNextOfKinDetailsResponse { NokId = "N2" }, context));

                // Once N2 is selected and no longer busy, the primary mobile, the email and the
                // records must be null, not N1's values.
                Assert.True(await PartTestHost.Until(() => details.SelectedNextOfKin?.NokId == "N2" && !details.IsBusy));
                Assert.Null(details.PrimaryMobileNumber);
                Assert.Null(details.PrimaryEmail);
                Assert.Null(details.ContactRecords);
                await PartTestHost.Settle(api);
            }
        }
    }
}
