/*
 * Drives the post-fixture agents-balance dialog against a local API that gives COY1 a general
 * ledger cut-off ten days before today and answers any other path with 404. The first test presses
 * OK with the default posting date, which falls before the cut-off and must raise a refusal alert.
 * It then presses OK with today's date, which must reach the PostingDateAction callback. The
 * second test presses OK twice in a row and checks that the callback runs exactly once and no
 * asynchronous error escapes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Transferring a post-fixture agent's balance: the posting date starts as the invoice's
    /// recorded date and is handed on only when it falls after the company's general ledger
    /// cut-off (read from the accounts API); an earlier date is refused with the open period.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PostFixtureAgentBalanceTests
    {
        [Fact]
        public async Task TheAgentsBalance_IsTransferredOnlyOnADateAfterTheLedgerCutOff()
        {
            // The cut-off is today minus 10 days, formatted yyyy-MM-dd. Any other company or path
            // gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyById/COY1"
                ? Tuple.Create(200, "{\"CoyGeneralLedgerCutoffDate\":\"" + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + "\"}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                DateTime? transferred = null;
                // RecordedDate is today minus 20, ten days before the cut-off, so the starting
                // posting date lies outside the open period.
                var invoice = new AvailableForPostingWrapper(new AccountsPayableInvoice { AccountingCompanyID = "COY1", RecordedDate = DateTime.Today.AddDays(-20) }, NavigationContext.DesignContext(), null, new List<string>(), false);
                var dialog = new PFAgentsBalanceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "ParameterObject", invoice },
                    { "PostingDateAction", (Action<DateTime>)(d => transferred = d) },
                });
                // Before any edit, the posting date equals the invoice's RecordedDate.
                Assert.Equal(DateTime.Today.AddDays(-20), dialog.PostingDate);

                dialog.OkCommand.Execute(null);
                // Exactly one dialog call is expected: the refusal alert. Its text is matched by
                // prefix, so the open-period detail after it does not affect the check.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Count == 1));
                program.Dialogs.Verify(d => d.Alert(It.Is<object>(m => m.ToString().StartsWith("Invoice(s) are not processed, as posting date is not in General Ledger CutOff open period."))));

                // Today is after the cut-off of today minus 10, so this OK should hand the date
                // on.
                dialog.PostingDate = DateTime.Today;
                dialog.OkCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => transferred.HasValue));
                Assert.Equal(DateTime.Today, transferred);
                // Still one dialog call in total, so the accepted date raised no further alert.
                Assert.Equal(1, program.Dialogs.Invocations.Count);
            }
        }

        [Fact]
        public async Task ASecondOk_WhileTheCutOffIsStillRead_TransfersOnce_WithoutAnError()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccountingCompanyById/COY1"
                ? Tuple.Create(200, "{\"CoyGeneralLedgerCutoffDate\":\"" + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + "\"}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var transferred = new List<DateTime>();
                // RecordedDate is today, already after the cut-off, so both OK presses would pass
                // the date check on their own.
                var invoice = new AvailableForPostingWrapper(new AccountsPayableInvoice { AccountingCompanyID = "COY1", RecordedDate = DateTime.Today }, NavigationContext.DesignContext(), null, new List<string>(), false);
                var dialog = new PFAgentsBalanceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "ParameterObject", invoice },
                    { "PostingDateAction", (Action<DateTime>)(d => transferred.Add(d)) },
                });

                var errors = new DashboardSSTechnicalManager.AsyncVoidErrors();
                // The two Execute calls run back to back inside the error scope, so the second
                // press arrives before the first one's cut-off read can have answered.
                errors.Run(() => { dialog.OkCommand.Execute(null); dialog.OkCommand.Execute(null); });

                Assert.True(await PartTestHost.Until(() => transferred.Count == 1));
                await PartTestHost.Settle(api);
                Assert.Null(errors.Error);
                // Exactly one transfer, of today's date. The second press must neither transfer
                // again nor fail.
                Assert.Equal(new[] { DateTime.Today }, transferred);
            }
        }
    }
}
