/*
 * Covers post-fixture receivables: listing the invoices for posting, deleting one after
 * confirmation, and posting only inside the ledger's open period. Company builds the accounting
 * company preview whose cut-off date drives the posting check. Program stubs the confirm dialog to
 * answer yes. PostDialog opens the post dialog on one invoice of 500 for that company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARSelectInvoicesForPosting;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// Post-fixture receivables: the company's invoices awaiting posting are listed from the
    /// finance API, a selected one is deleted once the user confirms, and an invoice is posted only
    /// on a date in the general ledger's open period.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PostFixtureTests
    {
        /// <summary>
        /// This path uses a capital V, unlike the accounts paths. The LocalApi lambdas compare with
        /// ==, so the constant must match the tab's path exactly.
        /// </summary>
        private const string ListPath = "/api/V1/FinanceAPI/GetPFARInvPaged";
        private const string DeletePath = "/api/v1/AccountsAPI/MatchOrDeleteInvoice";

        private static AccountingCompanyPreviewWrapperViewModel Company(DateTime cutOff)
        {
            return new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1", GeneralLedgerCutOffDate = cutOff }, NavigationContext.DesignContext());
        }

        /// <summary>
        /// Every Confirm call runs its closed callback with true at once. Any delete or post that
        /// asks first therefore goes ahead as if the user agreed.
        /// </summary>
        private static ProgramServices Program()
        {
            var program = PartTestHost.Program();
            program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((c, closed) => closed(true));
            return program;
        }

        [Fact]
        public async Task TheCompanysInvoicesForPosting_AreListed_AndTheSelectedOneIsDeletedOnceConfirmed()
        {
            using (var api = new LocalApi(r => r.Path == ListPath ? Tuple.Create(200, "{\"Result\":[{\"InhId\":\"INH1\",\"VoucherNumber\":\"PF-100\"},{\"InhId\":\"INH2\",\"VoucherNumber\":\"PF-101\"}],\"TotalRecords\":2,\"TotalPages\":1,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path == DeletePath ? Tuple.Create(200, "{\"IsSuccessullyDeleted\":true}") : Tuple.Create(404, "")))
            {
                var program = Program();
                var tab = new PFARSelectInvoicesForPostingTabViewModel(NavigationContext.DesignContext());
                // The cut-off is thirty days back. The first request's body must carry COY1 as
                // CoyId.
                tab.Refresh(Company(DateTime.Today.AddDays(-30)));

                Assert.True(await PartTestHost.Until(() => tab.InvoiceList.Count == 2));
                Assert.Contains("\"CoyId\":\"COY1\"", api.Requests.First().Body);
                Assert.Equal(new[] { "PF-100", "PF-101" }, tab.InvoiceList.Select(i => i.Entity.VoucherNumber));
                // Nothing is selected yet, so delete stays disabled until SelectedItem is set.
                Assert.False(tab.DeleteCommand.CanExecute(null));

                tab.InvoiceList.SelectedItem = tab.InvoiceList[1];
                tab.DeleteCommand.Execute(null);

                // A second list request shows the tab fetched its list again after deleting. The
                // delete body names only the selected invoice's id, INH2.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path == ListPath) == 2));
                Assert.Contains("\"InvoiceIds\":[\"INH2\"]", api.Requests.Single(r => r.Path == DeletePath).Body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Invoice Deleted Successfully."));
            }
        }

        private static PFARPostInvoiceDialogViewModel PostDialog(DateTime cutOff)
        {
            var dialog = new PFARPostInvoiceDialogViewModel();
            // The dialog reads these keys: the invoice to post, a no-op refresh callback, and,
            // under selectedvalues, the company whose cut-off sets the open period.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "SelectedItem", new PFARInvDetailsWrapper(new PFARInvDetails { AccountingCompanyID = "COY1", VoucherNumber = "PF-100", Amount = 500m }, NavigationContext.DesignContext()) },
                { "RefreshOnChange", (Action)(() => { }) },
                { "selectedvalues", Company(cutOff) },
            });
            return dialog;
        }

        [Fact]
        public async Task AnInvoice_IsPostedOnlyOnADateInTheLedgersOpenPeriod()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/PFARPostInvoice" ? Tuple.Create(200, "{\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = Program();
                // With the cut-off ten days ahead, PostDate starts as today, which lies before the
                // cut-off. Saving is therefore refused with the error alert, and no request is
                // sent.
                var dialog = PostDialog(DateTime.Today.AddDays(10));
                Assert.Equal(DateTime.Today, dialog.PostDate);

                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI")));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, It.Is<object>(m => m.ToString().StartsWith(" Invoice(s) are not processed, as posting date is not in General Ledger CutOff open period.\nOpen period : "))));
                Assert.Empty(api.Requests);

                // A fresh dialog with the cut-off thirty days back accepts today's date and sends
                // the post carrying the invoice's voucher.
                PostDialog(DateTime.Today.AddDays(-30)).SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                Assert.Contains("\"Voucher\":\"PF-100\"", api.Requests.Single().Body);
            }
        }

        [Fact]
        public void AnInvoiceWhosePostingDateIsCleared_CannotBePosted()
        {
            Program();
            var dialog = PostDialog(DateTime.Today.AddDays(-30));

            // Clearing PostDate alone disables saving, even with a cut-off that today's date would
            // pass.
            dialog.PostDate = null;

            Assert.False(dialog.SaveCommand.CanExecute(null));
        }
    }
}
