/*
 * Checks three ways an invoice memo is reached: the AccountsPayableNavigation call that opens the
 * dialog, the invoices-to-confirm list, and the crew finalise list. Each test mocks
 * INavigationService and captures the parameter passed to NavigateDialog for
 * CreateInvoiceMemoDialogView in the AccountsPayable module. The first test feeds that parameter
 * into CreateInvoiceMemoDialogViewModel to check the save request, and the other two check which
 * invoice header the current selection produced. The list tests register a ModuleNavigationService
 * that wraps the mock in the host's container, so the list view models' navigation reaches the
 * mock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// An invoice's "Create Memo": the navigation opens the memo dialog that ModuleInit registers
    /// as CreateInvoiceMemoDialogView with the page's invoice, and its Save sends the memo text on
    /// that invoice header.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class InvoiceMemoTests
    {
        [Fact]
        public async Task AMemo_IsSavedOnTheInvoiceGiven()
        {
            // Only SaveInvoiceMemo answers 200, so the save is the one request the dialog needs to
            // succeed.
            using (var api = new LocalApi(r => Tuple.Create(r.Path.EndsWith("/SaveInvoiceMemo") ? 200 : 404, "true")))
            {
                PartTestHost.Program();
                object sent = null;
                var navigation = new Mock<INavigationService>();
                // The parameter is kept as a plain object and not cast, so the dialog receives
                // exactly what AccountsPayableNavigation built from the invoice header.
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "CreateInvoiceMemoDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = parameter);
                new AccountsPayableNavigation(navigation.Object).CreateInvoiceMemoDialog(NavigationContext.DesignContext(), new InvoiceHeader { AccountingCompanyID = "AC1", VoucherNumber = "V1", InvoiceHeaderId = "IH1" });

                var memo = new CreateInvoiceMemoDialogViewModel();
                // The captured parameter goes in as the navigation parameter, which is how the
                // dialog learns which invoice the memo is for.
                memo.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), sent);
                // The text is padded, so the body must carry it trimmed, and InvoiceId must be the
                // header's InvoiceHeaderId IH1 rather than its VoucherNumber V1.
                memo.Comment = " Query on amount ";
                memo.SaveCommand.Execute(null);

                // Single fails if the save sent more than one request.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                var body = api.Requests.Single().Body;
                Assert.Contains("\"InvoiceId\":\"IH1\"", body);
                Assert.Contains("\"Message\":\"Query on amount\"", body);
            }
        }

        [Fact]
        public async Task AMemoFromTheInvoicesToConfirm_IsForTheSelectedInvoice()
        {
            // The two invoices have header ids that differ from their voucher numbers, so the
            // assertion can tell which field ended up in each slot.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAccPayableInvoicesToConfirm")
                ? Tuple.Create(200, "[{\"VoucherNumber\":\"V1\",\"InvoiceHeaderId\":\"IH1\",\"DueDate\":\"2026-01-10T00:00:00\"},{\"VoucherNumber\":\"V2\",\"InvoiceHeaderId\":\"IH2\",\"DueDate\":\"2026-01-10T00:00:00\"}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                InvoiceHeader sent = null;
                navigation.Setup(n => n.NavigateDialog("AccountsPayable", "CreateInvoiceMemoDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = (InvoiceHeader)parameter);
                // AC1 appears only here and not in the returned invoices, yet the memo header
                // carries it, so the header's AccountingCompanyID comes from the list.
                var list = new InvoiceDetailListViewModel(NavigationContext.DesignContext(), "AC1", false, InvoicePaymentTypeEnum.Manual, true, null, true, false, VesselEntityType.Vessel, false);
                var payee = new AccountsPayablePayeeAndBankWrapper(new PayeeBankDetail { PayeeId = "P1", BankAccountNo = "B1", PaymentCurrency = "USD" }, NavigationContext.DesignContext(), null, false, null);

                // This is awaited directly, so both invoices are loaded before the selection is
                // made without any polling.
                await list.GetInvoiceData(payee, CancellationToken.None);
                Assert.Equal(2, list.InvoiceDetails.Count);
                // Selecting only the second row through SelectedItemsChanged makes V2 the invoice
                // the command acts on.
                list.InvoiceDetails.SelectedItemsChanged(new ObservableCollection<AccountsPayableInvoiceWrapper> { list.InvoiceDetails[1] });
                list.CreateInvoiceMemoCommand.Execute(null);

                // If the command never navigated, sent stays null and this line throws instead of
                // failing an equality check.
                Assert.Equal(new[] { "AC1", "V2", "IH2" }, new[] { sent.AccountingCompanyID, sent.VoucherNumber, sent.InvoiceHeaderId });
            }
        }

        [Fact]
        public void ACrewMemo_IsOpenedOnTheSelectedInvoice()
        {
            var program = PartTestHost.Program();
            var navigation = new Mock<INavigationService>();
            program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
            InvoiceHeader sent = null;
            navigation.Setup(n => n.NavigateDialog("AccountsPayable", "CreateInvoiceMemoDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = (InvoiceHeader)parameter);
            var page = NavigationContext.DesignContext();
            // No LocalApi is created in this test: the crew invoices are assigned directly to
            // InvoiceFinaliseDetails instead of being fetched.
            var detail = new CrewSideDetailViewModel(page, true);
            detail.InvoiceFinaliseDetails = new SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel>(new List<CrewAccountsPayableInvoiceViewModel>
            {
                new CrewAccountsPayableInvoiceViewModel(new CrewAccountsPayableInvoice { VoucherNumber = "C1", InvoiceHeaderId = "IH1" }, page),
                new CrewAccountsPayableInvoiceViewModel(new CrewAccountsPayableInvoice { VoucherNumber = "C2", InvoiceHeaderId = "IH2" }, page),
            });
            // The second crew row is selected, so the command must use it rather than the first.
            detail.InvoiceFinaliseDetails.SelectedItemsChanged(new ObservableCollection<CrewAccountsPayableInvoiceViewModel> { detail.InvoiceFinaliseDetails[1] });

            detail.CreateInvoiceMemoCommand.Execute(null);

            // Both the voucher and the header id come from the selected crew invoice, C2 and IH2.
            Assert.Equal("C2", sent.VoucherNumber);
            Assert.Equal("IH2", sent.InvoiceHeaderId);
        }
    }
}
