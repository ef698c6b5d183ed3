/*
 * Checks that confirming payment on the consolidated electronic tab opens the confirm dialog with
 * the chosen supplier. The tab fetches the payee and bank rows for the company. The selection is
 * reported to the list, and the confirm command passes a parameter dictionary to the navigation
 * service. The mocked navigation captures that dictionary, and the test checks its two entries
 * refer to the same objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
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
    /// Confirming payment on the consolidated electronic tab: the suppliers chosen in the list go
    /// to the confirm dialog together with the payment of each, which the dialog checks against
    /// the ledger cut-off before confirming.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ConfirmPaymentTests
    {
        [Fact]
        public async Task TheChosenSupplier_GoesToTheConfirmDialog_WithItsPayment()
        {
            // Only the electronic fetch answers, with one payee row; every other path gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/ConfirmPaymentNSElectronicFetch") ? Tuple.Create(200, "[{\"CoyId\":\"C1\",\"PayeeId\":\"P1\",\"PayeeName\":\"Acme Marine\",\"InvoiceCount\":2,\"BankAccountNo\":\"ACC1\",\"PaymentCurrency\":\"EUR\",\"SelectedForPaymentDate\":\"2024-05-02T00:00:00\"}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                // A real ModuleNavigationService is put over the mocked INavigationService, so the
                // dialog call that the tab makes reaches the mock.
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                Dictionary<string, object> dialog = null;
                // The callback keeps the dialog parameter and casts it to a dictionary. It fires
                // only for the "ConfirmPaymentNSDialogView" view.
                navigation.Setup(n => n.NavigateDialog(It.IsAny<string>(), "ConfirmPaymentNSDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (Dictionary<string, object>)p);
                var context = NavigationContext.DesignContext();
                var company = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1", AccountingCompanyType = "V" }, context);
                var tab = new ConfirmPaymentTypeTabNSViewModel(context, true, false, VesselEntityType.Vessel);
                tab.Parameter = company;
                // The company is set as Parameter and also passed to Refresh, which starts the
                // fetch.
                tab.Refresh(company);

                Assert.True(await PartTestHost.Until(() => tab.PayableList != null && tab.PayableList.Count == 1));
                var supplier = tab.PayableList.Single();
                // The selection is reported as the grid would report it: a collection holding the
                // one row.
                tab.PayableList.SelectedItemsChanged(new ObservableCollection<AccountsPayablePayeeAndBankNSWrapper> { supplier });
                tab.ConfirmPaymentCommand.Execute(null);

                // A non-null value proves the dialog was opened for that view.
                Assert.NotNull(dialog);
                // `Single` requires exactly one payment, one for each chosen supplier.
                var payment = ((List<ConfirmPaymentViewModel>)dialog["ListOfSelectedInvoice"]).Single();
                Assert.Equal("P1", payment.PayeeId);
                var suppliers = (Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel>)dialog["APPayeeAndBankWrapper"];
                // Assert.Same checks identity: the dictionary key must be the list's own row and
                // not a copy.
                Assert.Same(supplier, suppliers.Keys.Single());
                // The supplier maps to the same payment object that the invoice list holds.
                Assert.Same(payment, suppliers[supplier]);
                await PartTestHost.Settle(api);
            }
        }
    }
}
