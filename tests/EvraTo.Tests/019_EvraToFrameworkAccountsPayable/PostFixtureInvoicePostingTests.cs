/*
 * Checks that the post-fixture available-for-posting tab gives the post dialog the right
 * accounting company when the user posts for COY1 and then for COY2 in the same tab. A local API
 * serves a one-invoice page and a company record, and picks COY2 whenever the request body names
 * it. A mocked INavigationService records the parameter dictionary of each PostInvoiceView dialog.
 * For each company in turn, the loop filters the tab by that company, waits for its invoice,
 * selects it and runs PostInvoicesCommand. The second pass therefore runs on a tab that has
 * already posted once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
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
    /// Posting post-fixture invoices available for posting: the post dialog is given the
    /// accounting company of the chosen invoices, read from the accounts API, also after the user
    /// has posted for another company.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PostFixtureInvoicePostingTests
    {
        [Fact]
        public async Task AfterPostingForOneCompany_AnotherCompanysInvoicesArePostedWithTheirCompany()
        {
            // Builds a one-record page. Its single invoice carries the company both in the voucher
            // suffix and as AccountingCompanyID, and has no validation errors.
            Func<string, string> page = coy => "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"VoucherNumber\":\"V-" + coy + "\",\"AccountingCompanyID\":\"" + coy + "\",\"PostingValidationErrors\":[]}]}";
            // The company is chosen by whether the JSON body contains the quoted string COY2. Any
            // other body, including one naming COY1, is answered as COY1.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPFAccountsPayableInvoicePaged") ? Tuple.Create(200, page(r.Body.Contains("\"COY2\"") ? "COY2" : "COY1"))
                : r.Path.EndsWith("/GetAccountingCompanyByCoyId") ? Tuple.Create(200, r.Body.Contains("\"COY2\"") ? "{\"AccountingCompanyId\":\"COY2\"}" : "{\"AccountingCompanyId\":\"COY1\"}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // The real ModuleNavigationService is registered over the mocked
                // INavigationService, so dialog requests routed through it end at the mocked
                // NavigateDialog.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var dialogs = new List<Dictionary<string, object>>();
                // Each PostInvoiceView request appends its parameter object, cast to a dictionary,
                // in call order.
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "PostInvoiceView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialogs.Add((Dictionary<string, object>)p));
                var tab = new PostFixtureAvailableForPostingViewModel(NavigationContext.DesignContext(), VesselEntityType.Vessel);
                tab.IsSelected = true;

                var companies = new[] { "COY1", "COY2" };
                foreach (var coy in companies)
                {
                    // The filter item carries the company both as Identifier and as the CoyId
                    // entry, as choosing that accounting company in the menu would.
                    tab.NavigateRefresh(new VesselFilterItem(NavigationContext.DesignContext(), null, new UserMenuItem { UserMenuItemType = UserMenuItemType.AccountingCompanies, Identifier = coy, DisplayText = coy, OtherIdentifiers = new Dictionary<string, object> { { "CoyId", coy } } }, false));
                    // Waits until the list holds only this company's invoice, so the previous
                    // company's page still showing does not satisfy the wait.
                    Assert.True(await PartTestHost.Until(() => tab.InvoiceList != null && tab.InvoiceList.Count == 1 && tab.InvoiceList[0].Entity.AccountingCompanyID == coy));
                    var invoice = tab.InvoiceList[0];
                    tab.InvoiceList.SelectedItem = invoice;
                    // Both the single selection and the multi-selection are set before posting.
                    tab.InvoiceList.SelectedItemsChanged(new ObservableCollection<AvailableForPostingWrapper> { invoice });
                    tab.PostInvoicesCommand.Execute(null);
                    // IndexOf plus one gives one dialog after COY1 and two after COY2, so each
                    // pass waits for its own dialog.
                    Assert.True(await PartTestHost.Until(() => dialogs.Count == Array.IndexOf(companies, coy) + 1));
                }

                // The Parameter of the captured dialogs must name COY1 and then COY2, in posting
                // order.
                Assert.Equal(companies, dialogs.Select(d => ((AccountingCompanyPreviewWrapperViewModel)d["Parameter"]).AccountingCompanyId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
