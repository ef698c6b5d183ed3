/*
 * Edits one month's earnings and deductions against a stub that returns two receipt entries, T1
 * for 40 and T2 for 60. The stub answers the update with a 500 until the captured saved flag is
 * set. Confirmations are answered automatically through the mocked dialog service, so the delete
 * goes through without any user input.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Editing a crew member's earnings and deductions of a month: a save that deletes one entry
    /// and edits another sends both to the vessel onboard crew API, a failed save keeps the screen
    /// open with the entries, and a saved one closes it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EditCrewEarningDeductionTests
    {
        [Fact]
        public async Task ADeletedAndAnEditedEntry_AreSavedTogether_AndAFailedSaveKeepsTheScreen()
        {
            // Setting this to true switches the stub's update reply from a 500 error to success.
            var saved = false;
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewTransactionForEdit"
                ? Tuple.Create(200, "[{\"ObaId\":\"T1\",\"IsReceipt\":true,\"TransactionInputAmount\":40},{\"ObaId\":\"T2\",\"IsReceipt\":true,\"TransactionInputAmount\":60}]")
                : r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/UpdateCrewTransactionDetail/") ? (saved ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(500, ""))
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // Every Confirm call runs its callback with true straight away, as if the user had
                // accepted.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((m, answer) => answer(true));
                var closed = false;
                var screen = new EditCrewEarningDeductionNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewOBEarningDeductionParameter { VesselId = "V1", SelectedDate = new DateTime(2026, 3, 1) });
                // The test waits through GetDataForSave, the same list the save uses, so both
                // entries are in place before it edits them.
                Assert.True(await PartTestHost.Until(() => screen.EarningDeductionDetails != null && screen.EarningDeductionDetails.GetDataForSave().Count == 2));
                await PartTestHost.Settle(api);

                var entries = screen.EarningDeductionDetails.GetDataForSave();
                screen.EarningDeductionDetails.SelectedItem = entries[0];
                // Deletes the selected entry; the confirmation is answered by the mock set up
                // above.
                screen.EarningDeductionDetails.DeleteTransactionCommand.Execute(null);
                // The remaining entry's amount is set to 75, so the save carries both a deletion
                // and an edit.
                entries[1].TransactionInputAmount = 75;
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);

                // The 500 reply is reported through a dialog whose last argument is this message.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Transaction saved failed.".Equals(i.Arguments.Last()))));
                Assert.False(closed);
                // A single request carries both ids, so the deleted entry travels inside the same
                // save rather than in a request of its own.
                var sent = api.Requests.Single(r => r.Path.Contains("/UpdateCrewTransactionDetail/")).Body;
                Assert.Contains("\"T1\"", sent);
                Assert.Contains("\"T2\"", sent);

                saved = true;
                // Saves the same changes again, and this time the stub returns success.
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // Success is shown through AlertOnUI with the Success message type.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Transaction saved successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
