/*
 * Checks crew invoice posting for one accounting company. Refreshing the available-for-posting tab
 * lists the company's crew invoices. Selecting rows enables the post command, which opens the crew
 * post dialog with a parameter dictionary. The test runs the dialog's PostAction with a date, and
 * the tab posts the chosen voucher ids as crew allotments. It then shows a success alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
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
    /// Crew payables: a company's crew invoices available for posting are listed, the chosen ones
    /// go to the crew post dialog, and its date posts their vouchers as crew allotments; the user
    /// is told they posted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewInvoicePostingTests
    {
        [Fact]
        public async Task TheChosenCrewInvoices_ArePostedAsAllotments_OnTheDialogsDate()
        {
            // Both vouchers have empty PostingValidationErrors, and the posting reply lists no
            // failed vouchers. Every other path gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCrewAccountsPayableInvoicePaged") ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"VoucherNumber\":\"C1\",\"PostingValidationErrors\":[]},{\"VoucherNumber\":\"C2\",\"PostingValidationErrors\":[]}]}")
                : r.Path.EndsWith("/CrewAllotmentInvoicePosting") ? Tuple.Create(200, "{\"FailedVouchers\":[]}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                Dictionary<string, object> dialog = null;
                // Only a dialog call naming module "AccountsPayable" and view
                // "CrewPostInvoiceDialogView" is captured.
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "CrewPostInvoiceDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (Dictionary<string, object>)p);
                var company = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1", FinancialYearStartDate = new DateTime(2026, 1, 1) }, NavigationContext.DesignContext());
                var tab = new CrewAvailableForPostingTabViewModel(NavigationContext.DesignContext());
                tab.IsSelected = true;
                tab.NavigateRefresh(company);

                Assert.True(await PartTestHost.Until(() => tab.InvoiceList != null && tab.InvoiceList.Count == 2));
                // The list request carries the company id from the wrapper.
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", api.Requests.First(r => r.Path.EndsWith("/GetCrewAccountsPayableInvoicePaged")).Body);
                // Posting is not possible while no invoice is selected.
                Assert.False(tab.PostInvoicesCommand.CanExecute(null));
                // Both listed invoices are selected at once.
                tab.InvoiceList.SelectedItemsChanged(new ObservableCollection<CrewAccountsPayableInvoiceViewModel>(tab.InvoiceList));
                tab.PostInvoicesCommand.Execute(null);

                // With two invoices chosen, the dialog shows "Multi" instead of a single voucher
                // number.
                Assert.Equal("Multi", dialog["DisplayInvoiceNumber"]);
                ((Action<DateTime?>)dialog["PostAction"])(new DateTime(2026, 3, 5));

                // The alert is awaited first, since it comes after the posting reply.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI")));
                var posting = api.Requests.Single(r => r.Path.EndsWith("/CrewAllotmentInvoicePosting")).Body;
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", posting);
                // The date is matched as a prefix, so the time part of the serialized value can
                // take any form.
                Assert.Contains("\"PostingDate\":\"2026-03-05", posting);
                // Voucher ids follow the list's order, C1 then C2.
                Assert.Contains("\"VoucherIds\":[\"C1\",\"C2\"]", posting);
                // The exact success text is verified, which also confirms an empty FailedVouchers
                // list counts as success.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Invoice posted successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
