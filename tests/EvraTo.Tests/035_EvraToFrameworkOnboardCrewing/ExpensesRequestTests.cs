/*
 * Drives the expenses approval screen against a stub that serves two requests for March: E2, paid
 * in cash, rank 2, dated 2 March, and E1, pending, rank 1, dated 3 March. The update reply comes
 * from a captured local, so the first save reports zero records affected and the second reports
 * one. A second test loads only the cash request and checks which statuses it offers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Approving the crew's expenses requests for the month: approving all approves the requests
    /// not paid in cash, only those changed go to the vessel onboard crew API, a save that changes
    /// nothing is reported as an error, and a save that does closes the screen.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ExpensesRequestTests
    {
        [Fact]
        public async Task ApprovingAll_SendsTheRequestsNotPaidInCash_AndANoChangeSaveIsReported()
        {
            // OperationSuccess true with zero records affected still produces the error dialog
            // below, so a save that changes no record counts as a failure.
            var answer = "{\"OperationSuccess\":true,\"RecordsAffected\":0}";
            // Every other path returns an empty array, so the screen's remaining lookups load with
            // no entries.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewExpensesRequestDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"E2\",\"CrewId\":\"C2\",\"RankSequenceNumber\":2,\"TransactionDate\":\"2026-03-02T00:00:00\",\"TransactionAmount\":10,\"IsPaidInCash\":true,\"TransactionStatusId\":\"PaidInCash\"},{\"ObaId\":\"E1\",\"CrewId\":\"C1\",\"RankSequenceNumber\":1,\"TransactionDate\":\"2026-03-03T00:00:00\",\"TransactionAmount\":20,\"TransactionStatusId\":\"Pending\"}]")
                : r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/UpdateCrewExpenseDetail/") ? Tuple.Create(200, answer)
                : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new ApproveExpensesRequestViewModel();
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", SelectableStartDate = new DateTime(2026, 3, 1) });
                Assert.True(await PartTestHost.Until(() => screen.ExpensesRequests != null && screen.ExpensesRequests.Count == 2));
                // E1 is listed first even though the stub sends E2 first, so the screen reorders
                // the requests it receives.
                Assert.Equal(new[] { "E1", "E2" }, screen.ExpensesRequests.Select(e => e.Entity.ObaId));

                // Approve-all is set on the collection, not on each request.
                screen.ExpensesRequests.IsApproveAll = true;
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);
                // The message is matched exactly, spelling included, as the last argument of a
                // dialog call.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Error occured while updating Expenses Request details.".Equals(i.Arguments.Last()))));
                Assert.False(closed);
                var sent = api.Requests.Single(r => r.Path.Contains("/UpdateCrewExpenseDetail/")).Body;
                Assert.Contains("\"ObaId\":\"E1\"", sent);
                // The body also carries this fixed code, which the stub never sends, so the screen
                // adds it itself.
                Assert.Contains("GLAS00000041", sent);
                // E2 was paid in cash, so approve-all leaves it out of the update.
                Assert.DoesNotContain("\"E2\"", sent);

                // The retry sends the same changes and gets one record affected, which closes the
                // screen.
                answer = "{\"OperationSuccess\":true,\"RecordsAffected\":1}";
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Expenses Request updated successfully."));
            }
        }

        [Fact]
        public async Task ARequestPaidInCash_OpensWithThePaidInCashStatus()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewExpensesRequestDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"E2\",\"CrewId\":\"C2\",\"TransactionDate\":\"2026-03-02T00:00:00\",\"TransactionAmount\":10,\"IsPaidInCash\":true,\"TransactionStatusId\":\"PaidInCash\"}]")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new ApproveExpensesRequestViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", SelectableStartDate = new DateTime(2026, 3, 1) });
                Assert.True(await PartTestHost.Until(() => screen.ExpensesRequests != null && screen.ExpensesRequests.Count == 1));

                // A request paid in cash offers only the PaidInCash status.
                Assert.Equal(new[] { "PaidInCash" }, screen.ExpensesRequests.Single().StatusList.Select(s => s.Identifier));
            }
        }
    }
}
