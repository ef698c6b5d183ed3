/*
 * Checks that the post-fixture advance finalisation dialog raises no error when it is opened and
 * cleaned up at once. The local accounts API answers every request with 404. Navigation and
 * cleanup run inside an AsyncVoidErrors scope, so any failure in the dialog's asynchronous work
 * can be read afterwards from Error. The test then waits for the dialog to disable and for the API
 * to settle before it checks that nothing was recorded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Finalising a post-fixture agent advance: the dialog reads the advance from the accounts API
    /// when it opens; closed before the advance arrives, it ends the read without an error.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PostFixtureAdvanceFinalisationTests
    {
        [Fact]
        public async Task TheDialog_ClosedBeforeTheAdvanceHasLoaded_EndsWithoutAnError()
        {
            // Every path gets 404 with an empty body, so the advance read can never succeed. Only
            // a quiet ending is under test.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var invoice = new AvailableForPostingWrapper(new AccountsPayableInvoice { AccountingCompanyID = "COY1", VoucherNumber = "V1" }, NavigationContext.DesignContext(), null, new List<string>(), false);
                var dialog = new PFFinalizeAdvanceDialogViewModel();

                var errors = new DashboardSSTechnicalManager.AsyncVoidErrors();
                errors.Run(() =>
                {
                    dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                    {
                        { "Parameter", invoice },
                        { "RefreshOnChange", (Action)(() => { }) },
                    });
                    // Cleanup runs in the same delegate straight after NavigateTo, so the dialog
                    // is closed while the read that NavigateTo started is still pending.
                    dialog.Cleanup();
                });

                // Until polls the condition, and IsEnabled turning false shows the dialog has
                // reacted to the close.
                Assert.True(await PartTestHost.Until(() => !dialog.IsEnabled));
                // Settle is awaited before Error is read, so an error raised late by the pending
                // read is still caught.
                await PartTestHost.Settle(api);
                Assert.Null(errors.Error);
            }
        }
    }
}
