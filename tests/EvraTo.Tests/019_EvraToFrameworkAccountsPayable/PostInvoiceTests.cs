/*
 * Checks how the post-invoice dialog splits a vessel company's chosen invoices by ledger cut-off.
 * The local API returns COY1's additional info, with a purchase ledger cut-off five days ago and
 * an agents ledger cut-off tomorrow. A PO invoice and an agent advance are passed in through
 * NavigateTo, and SaveCommand runs once. The test expects today's date to reach PostAction and the
 * advance alone to come back through SelectNonProcessedInvoicesAction. It also expects a warning
 * about the agents ledger cut-off and nothing about the purchase ledger cut-off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Posting a vessel company's invoices: the company's cut-offs are read again from the accounts
    /// API, a PO invoice posts on a date after the purchase ledger cut-off, and an agent advance
    /// dated on or before the agents ledger cut-off is handed back as not processed, with a warning.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PostInvoiceTests
    {
        [Fact]
        public async Task InvoicesOutsideTheirLedgersOpenPeriod_AreHandedBack_AndTheRestPosted()
        {
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            // With the purchase cut-off at today minus 5, today is in the PO's open period. With
            // the agents cut-off at today plus 1, today falls on or before it, so the advance is
            // held back.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccCompanyAdditionalInfo/COY1"
                ? Tuple.Create(200, "{\"PurchaseLedgerCutOffDate\":\"" + DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd") + "\",\"AgentsLedgerCutoffDate\":\"" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "\",\"ManagementStartDate\":\"" + DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd") + "\"}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program(new GlobalSettings { AccVesselTransactionThresholdDays = 30 });
                var context = NavigationContext.DesignContext();
                // Only AstId is set on the two invoices, to PO and AgentAdvance, so that value
                // alone tells them apart.
                var po = new AvailableForPostingWrapper(new AccountsPayableInvoice { AstId = "PO" }, context, null, new List<string>(), false);
                var advance = new AvailableForPostingWrapper(new AccountsPayableInvoice { AstId = "AgentAdvance" }, context, null, new List<string>(), false);
                DateTime? posted = null;
                List<AvailableForPostingWrapper> handedBack = null;
                var dialog = new PostInvoiceDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object>
                {
                    { "Parameter", new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1", AccountingCompanyType = "Vessel" }, context) },
                    { "SelectedInvoiceList", new List<AvailableForPostingWrapper> { po, advance } },
                    { "PostAction", (Action<DateTime?>)(d => posted = d) },
                    { "SelectNonProcessedInvoicesAction", (Action<List<AvailableForPostingWrapper>>)(l => handedBack = l) },
                    { "DisplayInvoiceNumber", "INV-1" },
                });

                // The test sets no posting date, so the date posted comes from the dialog's own
                // starting value.
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => posted.HasValue));
                // The posted date is today, which is after the purchase ledger cut-off.
                Assert.Equal(DateTime.Today, posted);
                // Only the advance is handed back. The PO invoice is not in the list.
                Assert.Equal(new[] { advance }, handedBack);
                // The agents cut-off refusal is reported as a Warning through AlertOnUI.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, It.Is<object>(m => m.ToString().Contains("Agents Ledger CutOff"))));
                // No dialog call of any kind may mention the purchase ledger cut-off, because the
                // PO's date lies in its open period.
                Assert.DoesNotContain(program.Dialogs.Invocations, i => i.Arguments.Any(a => a != null && a.ToString().Contains("Purchase Ledger CutOff")));
            }
        }
    }
}
