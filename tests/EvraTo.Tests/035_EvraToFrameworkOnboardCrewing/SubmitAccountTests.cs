/*
 * Checks that approve-and-close on the submit account screen reports an error and stays open when
 * the close call fails. The stub lists one completed, not approved cash account in USD and answers
 * CloseOBTransaction with HTTP 500. It returns an empty array for anything else.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Approving and closing the vessel's accounts for the month: the month's closing accounts are
    /// listed, and a close that the vessel onboard crew API does not carry out leaves the screen
    /// open with an error instead of closing it as if the accounts were closed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SubmitAccountTests
    {
        [Fact]
        public async Task AFailedApproveAndClose_KeepsTheScreenOpen_AndReportsTheError()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetClosingAccountsSummaryList"
                ? Tuple.Create(200, "[{\"AccountType\":\"Cash\",\"Currency\":\"USD\",\"OahId\":\"OAH1\",\"IsCompleted\":true,\"OblIdApprovalStatus\":\"NotApproved\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/CloseOBTransaction" ? Tuple.Create(500, "")
                : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new SubmitAccountNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                // The start parameter asks for approve-and-close for March 2026 on vessel V1.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", IsApproveAndCloseAccount = true, SelectedMonth = new DateTime(2026, 3, 1) });
                // The command must be executable and the screen not busy before it is run, so the
                // account list has loaded.
                Assert.True(await PartTestHost.Until(() => screen.ApproveAndCloseCommand.CanExecute(null) && !screen.IsBusy));
                Assert.Equal("OAH1", screen.AccountList.Single().OahId);

                screen.ApproveAndCloseCommand.Execute(null);
                // Waiting for IsBusy to clear after the close request lets the failure handling
                // finish before the checks.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == "/api/v1/VesselOnboardCrewAPI/CloseOBTransaction") && !screen.IsBusy));
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => "Failed to approve and close accounts.".Equals(i.Arguments.Last()))));
                // Beyond finding the message, this pins its type to Error.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Failed to approve and close accounts."));
                Assert.False(closed);
                // Single also requires exactly one close request, and its AccountHeaderId must be
                // the OahId of the listed account.
                Assert.Contains("\"AccountHeaderId\":\"OAH1\"", api.Requests.Single(r => r.Path == "/api/v1/VesselOnboardCrewAPI/CloseOBTransaction").Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
