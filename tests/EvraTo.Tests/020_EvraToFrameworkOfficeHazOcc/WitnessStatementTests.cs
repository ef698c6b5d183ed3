/*
 * Exercises the office HazOcc witness and injured-party statement dialogs against a LocalApi. It
 * serves one stored witness, a two-entry role list, and a save endpoint whose status each test
 * chooses. Open navigates the witness edit dialog to report R1, statement W1, and waits until the
 * loaded witness has its role resolved. Success is observed through a bool Messenger message on
 * the parent token, and failure through the mocked dialog service. The saved JSON body is read
 * back from the recorded requests.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Accident;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// A report's statements. Editing a witness statement: a witness who is no user of the system is shown as
    /// entered by hand, with their role picked from the shared role list; the edit is saved through
    /// the office HazOcc API and the report's witness list is told, or the user is told it failed.
    /// An injured party's own statement takes the chosen user's name and role.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WitnessStatementTests
    {
        private const string SavePath = "/api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccWitness";

        /// <summary>
        /// The witness lookup is matched by path suffix, and the role list and save by exact path;
        /// anything else gets 404. saveStatus changes only the save's HTTP status, and the body
        /// still says OperationSuccess true. So the 500 case shows that a failing status is
        /// reported even with that body.
        /// </summary>
        private static LocalApi Api(int saveStatus)
        {
            return new LocalApi(r => r.Path.EndsWith("GetOfficeIncidentWitnessById") ? Tuple.Create(200, "{\"IcwId\":\"W1\",\"ImrId\":\"R1\",\"Forename\":\"Ann\",\"Surname\":\"Lee\",\"RoleId\":\"ROLE2\"}")
                : r.Path == "/api/V1/SharedAPI/GetRoleList" ? Tuple.Create(200, "[{\"RoleIdentifier\":\"ROLE1\",\"RoleName\":\"Master\"},{\"RoleIdentifier\":\"ROLE2\",\"RoleName\":\"Bosun\"}]")
                : r.Path == SavePath ? Tuple.Create(saveStatus, "{\"OperationSuccess\":true,\"Result\":{\"IcwId\":\"W1\"}}") : Tuple.Create(404, ""));
        }

        private static async Task<OfficeHazOccWitnessDetailEditViewModel> Open()
        {
            var dialog = new OfficeHazOccWitnessDetailEditViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { ReportId = "R1", StatementId = "W1", ParentId = "WITNESSES1" });
            // The tests wait for a non-null SelectedRole, which they then expect to be Bosun from
            // the witness's RoleId ROLE2. This means both the witness and the role list are in
            // place before any edit.
            Assert.True(await PartTestHost.Until(() => dialog.WitnessStatement?.SelectedRole != null));
            return dialog;
        }

        [Fact]
        public async Task AWitnessEnteredByHand_IsEditedAndSaved_AndTheWitnessListIsTold()
        {
            using (var api = Api(200))
            {
                PartTestHost.Program();
                var told = false;
                // Registered with the test instance as recipient and the dialog's ParentId
                // WITNESSES1 as token, so the handler sees the bool sent to the witness list. It
                // is unregistered once the message is seen.
                Messenger.Default.Register<bool>(this, "WITNESSES1", b => told = b);
                var dialog = await Open();
                var witness = dialog.WitnessStatement;
                Assert.Equal("Edit Witness Statement", dialog.Title);
                // The stored witness has names and a role but no user id, and it is shown as
                // entered by hand.
                Assert.True(witness.CrewNotFound);
                Assert.Equal("Bosun", witness.SelectedRole.RoleName);

                // RoleList[0] is the first served entry, ROLE1 Master, replacing the loaded Bosun.
                witness.SelectedRole = witness.RoleList[0];
                witness.Surname = "Leigh";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => told));
                Messenger.Default.Unregister(this);
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"Surname\":\"Leigh\"", body);
                // The loaded identifiers are sent back unchanged, IcwId W1 directly followed by
                // ImrId R1.
                Assert.Contains("\"IcwId\":\"W1\",\"ImrId\":\"R1\"", body);
                // The role goes out as id, a null description and name, in that order.
                Assert.Contains("\"RoleId\":\"ROLE1\",\"RoleDescription\":null,\"RoleName\":\"Master\"", body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AWitnessStatementTheServerFailsToSave_IsReported()
        {
            using (var api = Api(500))
            {
                // The returned ProgramServices is kept so that its mocked Dialogs can be
                // inspected.
                var program = PartTestHost.Program();
                var dialog = await Open();
                dialog.WitnessStatement.Surname = "Leigh";

                dialog.SaveCommand.Execute(null);

                // The save completes after Execute returns, so the test first waits for any dialog
                // call carrying the message. It then verifies the exact AlertOnUI call with the
                // Error type.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Witness Statement save failed!"))));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Witness Statement save failed!"));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnInjuredPartysStatement_TakesTheChosenUsersNameAndRole_AndIsSavedAsTheirs()
        {
            using (var api = Api(200))
            {
                PartTestHost.Program();
                // Unlike the witness dialog, no StatementId is given. Readiness is taken as the
                // statement's role list having loaded.
                var dialog = new OfficeHazOccStatementDetailsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeHazOccNavigationParameter { ReportId = "R1", ParentId = "STATEMENTS1" });
                Assert.True(await PartTestHost.Until(() => dialog.Statement?.RoleList != null));

                // Choosing a user fills the statement from the UserSearchResponse, and ROLE2
                // resolves to Bosun through the served role list.
                dialog.SelectedUser = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse { UserId = "U7", UserForeName = "Ann", UserSurName = "Lee", RoleIdentifier = "ROLE2" }, NavigationContext.DesignContext());
                Assert.Equal("Bosun", dialog.Statement.SelectedRole.RoleName);
                dialog.SaveCommand.Execute(null);

                // No Messenger listener is registered here, so the test waits for the save request
                // itself.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath)));
                var body = api.Requests.Single(r => r.Path == SavePath).Body;
                // UserId, a null Date, Forename and Surname appear in this order, taken from the
                // chosen user.
                Assert.Contains("\"UserId\":\"U7\",\"Date\":null,\"Forename\":\"Ann\",\"Surname\":\"Lee\"", body);
                Assert.Contains("\"ImrId\":\"R1\"", body);
                // The statement is flagged as the injured person's own.
                Assert.Contains("\"InjPersonStatement\":true", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
