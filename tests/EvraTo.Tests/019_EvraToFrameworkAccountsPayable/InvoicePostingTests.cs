/*
 * Exercises AvailableForPostingTabViewModel from listing a company's invoices through to posting
 * them, with the post dialog and the summary dialog replaced by mocks. After NavigateRefresh the
 * tab loads its list, and the post command hands a dictionary to the PostInvoiceView navigation.
 * The test then calls that dictionary's PostAction itself with a date, as the dialog would. The
 * action sends IsAccountingCompanyRateApplicable before InvoicePosting, and the failed vouchers in
 * the posting response feed the summary passed to ShowInContext; the second test makes the rate
 * check fail and shows that nothing is posted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPosting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Posting from a company's invoices available for posting: the chosen invoices go to the post
    /// dialog, the date it gives sends their vouchers to the accounts API, and an invoice the
    /// server fails is shown in the posting summary with the count that posted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InvoicePostingTests
    {
        [Fact]
        public async Task TheChosenInvoices_ArePostedOnTheDialogsDate_AndAFailedOneIsSummarised()
        {
            // The list returns V1 and V2 with empty PostingValidationErrors, the rate check
            // returns an empty array, and the posting reports only V2 as failed.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccountsPayableInvoicePaged") ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"VoucherNumber\":\"V1\",\"PostingValidationErrors\":[]},{\"VoucherNumber\":\"V2\",\"PostingValidationErrors\":[]}]}")
                : r.Path.EndsWith("/IsAccountingCompanyRateApplicable") ? Tuple.Create(200, "[]")
                : r.Path.EndsWith("/InvoicePosting") ? Tuple.Create(200, "{\"FailedVouchers\":[{\"VoucherNumber\":\"V2\",\"ValidationErrors\":[\"Closed period\"]}]}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                // The post dialog is never shown; instead its parameter dictionary is captured,
                // and it carries DisplayInvoiceNumber, Parameter and PostAction.
                Dictionary<string, object> dialog = null;
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "PostInvoiceView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (Dictionary<string, object>)p);
                object summary = null;
                // The summary view model is captured from ShowInContext rather than displayed, and
                // is read back by reflection further down.
                program.Dialogs.Setup(d => d.ShowInContext("AccountsPayable", "PostInvoiceSummaryDialogView", It.IsAny<object>(), It.IsAny<INavigationContext>()))
                    .Callback<string, string, object, INavigationContext>((m, v, s, c) => summary = s);
                var company = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1", AccountingCompanyType = "Vessel", FinancialYearStartDate = new DateTime(2026, 1, 1) }, NavigationContext.DesignContext());
                var tab = new AvailableForPostingTabViewModel(NavigationContext.DesignContext(), VesselEntityType.Vessel);
                tab.IsSelected = true;
                tab.NavigateRefresh(company);

                Assert.True(await PartTestHost.Until(() => tab.InvoiceList != null && tab.InvoiceList.Count == 2));
                // With no row selected the post command is disabled.
                Assert.False(tab.PostInvoicesCommand.CanExecute(null));
                // Every loaded row is selected at once through SelectedItemsChanged.
                tab.InvoiceList.SelectedItemsChanged(new ObservableCollection<AvailableForPostingWrapper>(tab.InvoiceList));
                tab.PostInvoicesCommand.Execute(null);

                // With two invoices chosen, the dialog shows Multi instead of a single invoice
                // number, and Parameter is the same company wrapper that was passed to
                // NavigateRefresh.
                Assert.Equal("Multi", dialog["DisplayInvoiceNumber"]);
                Assert.Same(company, dialog["Parameter"]);
                ((Action<DateTime?>)dialog["PostAction"])(new DateTime(2026, 3, 5));

                // The summary appears only after the posting response is handled, so waiting for
                // it also waits for the InvoicePosting request.
                Assert.True(await PartTestHost.Until(() => summary != null));
                // Single requires exactly one posting request, and that request carries both
                // chosen vouchers under the company id COY1.
                var posting = api.Requests.Single(r => r.Path.EndsWith("/InvoicePosting")).Body;
                Assert.Contains("\"CoyId\":\"COY1\"", posting);
                Assert.Contains("\"VoucherIds\":[\"V1\",\"V2\"]", posting);
                // The summary was captured as object, so its properties are read by name.
                Func<string, object> shown = name => summary.GetType().GetProperty(name).GetValue(summary);
                Assert.Equal("PostInvoiceSummaryDialogViewModel", summary.GetType().Name);
                // TotalVoucherPosted counts both vouchers that were sent, and
                // SuccessfullyPostedVoucher is those 2 minus the one failure, which gives 1.
                Assert.Equal(new object[] { 2, 1 }, new[] { shown("TotalVoucherPosted"), shown("SuccessfullyPostedVoucher") });
                // The failed list holds AvailableForPostingWrapper rows, here only the one for V2.
                Assert.Equal(new[] { "V2" }, ((List<AvailableForPostingWrapper>)shown("FailedInvoiceList")).Select(i => i.Entity.VoucherNumber));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task WhenTheRateCheckFails_NoInvoiceIsPosted()
        {
            // The rate check answers 500 while InvoicePosting would succeed, so any posting
            // request in this test could only have come from ignoring the failed check.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccountsPayableInvoicePaged") ? Tuple.Create(200, "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"VoucherNumber\":\"V1\",\"InvoiceNumber\":\"INV1\",\"PostingValidationErrors\":[]}]}")
                : r.Path.EndsWith("/IsAccountingCompanyRateApplicable") ? Tuple.Create(500, "")
                : r.Path.EndsWith("/InvoicePosting") ? Tuple.Create(200, "{\"FailedVouchers\":[]}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                Dictionary<string, object> dialog = null;
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "PostInvoiceView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (Dictionary<string, object>)p);
                var company = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1", AccountingCompanyType = "Vessel", FinancialYearStartDate = new DateTime(2026, 1, 1) }, NavigationContext.DesignContext());
                var tab = new AvailableForPostingTabViewModel(NavigationContext.DesignContext(), VesselEntityType.Vessel);
                tab.IsSelected = true;
                tab.NavigateRefresh(company);

                Assert.True(await PartTestHost.Until(() => tab.InvoiceList != null && tab.InvoiceList.Count == 1));
                tab.InvoiceList.SelectedItemsChanged(new ObservableCollection<AvailableForPostingWrapper>(tab.InvoiceList));
                tab.PostInvoicesCommand.Execute(null);
                ((Action<DateTime?>)dialog["PostAction"])(new DateTime(2026, 3, 5));

                // The test waits until the rate check has been sent, then settles, so a posting
                // that followed the check would already be recorded before the negative checks
                // run.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/IsAccountingCompanyRateApplicable"))));
                await PartTestHost.Settle(api);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/InvoicePosting"));
                // No success alert is raised either.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, It.IsAny<string>()), Times.Never());
            }
        }
    }
}
