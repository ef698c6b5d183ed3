/*
 * The fake API serves two pending requests and acknowledges the save. Every request is selected
 * and approved, then the test checks the warning, the success alert and which ids reached the
 * single save body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Approving the vessel's pending cash advance requests: the requests come from the vessel
    /// onboard crew API, a request needed after the account's month is refused with a warning, and
    /// the rest of the chosen requests are saved and the screen closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CashAdvanceRequestTests
    {
        [Fact]
        public async Task ChosenRequests_AreApproved_ButOneForALaterMonthIsRefused()
        {
            // A1 is required on 10 March 2026 and A2 on 5 April 2026; any other path returns 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetPendingCashAdvanceRequest/V1"
                ? Tuple.Create(200, "[{\"ObaId\":\"A1\",\"TransactionAmount\":50,\"CashAdvanceRequiredDate\":\"2026-03-10T00:00:00\"},{\"ObaId\":\"A2\",\"TransactionAmount\":80,\"CashAdvanceRequiredDate\":\"2026-04-05T00:00:00\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/SavePendingCashAdvanceRequest" ? Tuple.Create(200, "{\"OperationSuccess\":true}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new CashAdvanceRequestNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                // A TransactionDate of 15 March 2026 sets the month, so A1 falls inside it and A2
                // after it.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewOnboardParameters { VesselId = "V1", TransactionDate = new DateTime(2026, 3, 15) });
                // Both rows of the fake reply must be loaded before they are edited.
                Assert.True(await PartTestHost.Until(() => screen.CashAdvanceRequestData.Count == 2));

                foreach (var request in screen.CashAdvanceRequestData)
                {
                    request.IsCrewSelected = true;
                    request.TransactionStatus = OBTransactionStatus.Approved;
                }
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                // The expected text, trailing space included, must match the alert exactly for
                // Verify to pass.
                program.Dialogs.Verify(d => d.Alert("You cannot approve future month advance request "));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Transaction saved successfully."));
                // Single also fails the test if the save was sent more than once.
                var saved = api.Requests.Single(r => r.Path.EndsWith("/SavePendingCashAdvanceRequest")).Body;
                Assert.Contains("\"A1\"", saved);
                // A2 is left out even though it was selected and approved, because its month is
                // after the held one.
                Assert.DoesNotContain("\"A2\"", saved);
                await PartTestHost.Settle(api);
            }
        }
    }
}
