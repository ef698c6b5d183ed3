/*
 * Loads the discounted invoices waiting for payment confirmation for one accounting company, and
 * reselects rows after each load. Refresh calls the manual or electronic discount API according to
 * the payment type and wraps each result. It copies any entity error list onto the wrapper for
 * display. It then selects rows that hold invoice IDs reported as invalid, or that match a given
 * voucher number. A messenger registration on "ConfirmInvoicesWithDiscountRefresh" supplies those
 * invalid IDs and triggers the reload. The selection-change callback reports every selection
 * change to the owner.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class DiscountedInvoiceTypeList : SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>
    {
        private readonly string _coyId;
        private Action _onSelected;
        private InvoicePaymentTypeEnum _paymentType;
        private List<string> _invalidInvoices;
        private string _selectedVoucherNo;

        public DiscountedInvoiceTypeList(INavigationContext context, string coyId, Action selectionChangeAction, InvoicePaymentTypeEnum paymentType, string selectedVoucherNo)
            : this(context)
        {
            // The registration lives until Cleanup unregisters it with the same token and handler.
            Messenger.Default.Register<List<string>>(this, "ConfirmInvoicesWithDiscountRefresh", ConfirmPaymentRefresh);
            _coyId = coyId;
            _onSelected = selectionChangeAction;
            _paymentType = paymentType;
            _selectedVoucherNo = selectedVoucherNo;
        }

        public DiscountedInvoiceTypeList(INavigationContext context)
        {
        }

        /// <summary>
        /// Stores the IDs reported as invalid, so the reload that follows can select the rows
        /// containing them.
        /// </summary>
        private void ConfirmPaymentRefresh(List<string> invalidInvoices)
        {
            _invalidInvoices = invalidInvoices;
            Refresh();
        }

        public override async void Refresh()
        {
            List<PayeeBankDetail> details = null;
            // Clears the rows and cancels any earlier request before the new one starts.
            this.Clear();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // For any payment type other than Manual or Electronic, no request is made and
                // details stays null, so no rows are added.
                if (_paymentType == InvoicePaymentTypeEnum.Manual)
                {
                    details = await VMService.DataService.AccountsServiceCoreAPI.GetDiscountInvoicesToConfirmManual(new GetDiscountInvoicesToConfirmManualRequest()
                    {
                        AccountingCompanyIds = new List<string> { _coyId },
                        IsGrouped = true
                    },
                      token
                    );
                }
                else if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    details = await VMService.DataService.AccountsServiceCoreAPI.GetDiscountInvoicesToConfirmElectronic(new GetDiscountInvoicesToConfirmElectronicRequest()
                    {
                        AccountingCompanyIds = new List<string> { _coyId },
                        IsGrouped = true
                    },
                        token
                    );
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (details != null && details.Any())
            {
                var addValidations = details.Select(x => new AccountsPayablePayeeAndBankWrapper(x, NavigationContext, null, false, null)
                {
                    AccountingCompanyId = _coyId
                }).ToList();

                foreach (var item in addValidations)
                    item.ConfirmValidationErrorsList = item.Entity != null && item.Entity.ErrorList != null && item.Entity.ErrorList.Any() ? item.Entity.ErrorList : null;

                AddRange(addValidations);

                var itemsToSelect = new List<AccountsPayablePayeeAndBankWrapper>();
                if (_invalidInvoices != null && _invalidInvoices.Any())
                {
                    // A row is picked if any invalid ID appears in its ListOfInvoiceIds; for
                    // example, invalid ID "A" selects a row whose IDs are "A" and "B".
                    itemsToSelect.AddRange(Items.Where(i => _invalidInvoices.Where(id => i.Entity.ListOfInvoiceIds.Contains(id)).Select(x => x).Any()));
                    // The invalid IDs and the voucher number are each used once and cleared, so
                    // later refreshes do not reselect them.
                    _invalidInvoices = null;
                    if (_onSelected != null)
                        _onSelected();
                }

                if (!string.IsNullOrEmpty(_selectedVoucherNo))
                {
                    itemsToSelect.AddRange(Items.Where(x => x.VoucherNumber == _selectedVoucherNo));
                    _selectedVoucherNo = null;
                }
                if (itemsToSelect != null && itemsToSelect.Any())
                {
                    // The owner callback can run twice in one refresh: once for invalid invoices
                    // and once after marking the selection.
                    MarkSelectedItems(new ObservableCollection<AccountsPayablePayeeAndBankWrapper>(itemsToSelect));
                    if (_onSelected != null)
                        _onSelected();
                }
            }

            base.Refresh();
        }

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<AccountsPayablePayeeAndBankWrapper> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
            if (_onSelected != null)
                _onSelected();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<string>>(this, "ConfirmInvoicesWithDiscountRefresh", ConfirmPaymentRefresh);
            _onSelected = null;

            if (_invalidInvoices != null)
            {
                _invalidInvoices.Clear();
                _invalidInvoices = null;
            }

            base.Cleanup();
        }
    }
}
