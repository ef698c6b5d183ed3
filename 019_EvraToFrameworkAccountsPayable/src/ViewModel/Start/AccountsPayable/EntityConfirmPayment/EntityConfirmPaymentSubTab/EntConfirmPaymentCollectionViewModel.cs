/*
 * Holds the payee-and-bank rows awaiting confirmation for one accounting company. It loads them
 * from the manual or the electronic confirm service, depending on the payment type given at
 * construction. Refresh fetches the rows, attaches validation errors, adds them to the collection,
 * then re-selects rows that failed date validation and fires the selection callback. When a range
 * change leaves a non-empty list with nothing selected, the row stored by RefreshWithSelection is
 * reselected, or the first row if that one is gone. The selection callback also runs whenever the
 * selected items change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
    public class EntConfirmPaymentCollectionViewModel : SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>
    {
        /// <summary>
        /// Row to restore after a rollback; it is matched by value, not by reference, because
        /// Refresh builds new wrapper objects.
        /// </summary>
        public AccountsPayablePayeeAndBankWrapper ToBoSelectedItemAfterRollback;

        /// <summary>
        /// Rows to re-mark as selected at the end of each Refresh; they are set from outside this
        /// class.
        /// </summary>
        public List<AccountsPayablePayeeAndBankWrapper> DateVaildationFailedInvoices;

        private Action _onSelectedItemChangedAction;

        /// <summary>
        /// Errors returned by an earlier confirm call; null when the short constructor was used, in
        /// which case no errors are attached.
        /// </summary>
        private readonly List<ConfirmPaymentResponse> _responceConfirmPaymentValidationErrors;

        private InvoicePaymentTypeEnum _paymentType;

        private readonly string _coyId;

        public EntConfirmPaymentCollectionViewModel(INavigationContext context, string coyId, Action selectionChangeAction, InvoicePaymentTypeEnum paymentType,
            List<ConfirmPaymentResponse> responceConfirmPaymentValidationErrors)
            : this(context)
        {
            _responceConfirmPaymentValidationErrors = responceConfirmPaymentValidationErrors;
            _coyId = coyId;
            _paymentType = paymentType;
            _onSelectedItemChangedAction = selectionChangeAction;
        }

        public EntConfirmPaymentCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The callback runs after the base selection handling.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<AccountsPayablePayeeAndBankWrapper> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
            if (_onSelectedItemChangedAction != null)
            {
                _onSelectedItemChangedAction();
            }
        }

        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<AccountsPayablePayeeAndBankWrapper> items)
        {
            // Auto-selection happens only when rows exist, none is selected and a rollback target
            // is set; with no target the list is left unselected.
            if (Items != null && Items.Any() && !Items.Any(x => x.IsSelected))
            {
                if (ToBoSelectedItemAfterRollback != null)
                {
                    // A row matches the target only if payee, payment date, bank account number
                    // and bank currency are all equal; the first match wins.
                    var invoiceTomatch = Items.Where(item => (item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId && item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate &&
                   item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency)).FirstOrDefault();
                    if (invoiceTomatch != null)
                    {
                        Items.Where(item => (item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId && item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate &&
                       item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency)).FirstOrDefault().IsSelected = true;
                    }
                    else
                    {
                        // Falls back to the first row when the target is no longer in the list.
                        Items.FirstOrDefault().IsSelected = true;
                    }
                }
            }

            base.OnCollectionRangeChanged(action, items);
        }

        public async override void Refresh()
        {
            // Releasing the previous token before creating a new one lets an earlier load be
            // cancelled; a cancelled load is swallowed below, which leaves result null so nothing
            // is added.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<PayeeBankDetail> result = null;

            AddIsBusy();

            try
            {
                if (_paymentType == InvoicePaymentTypeEnum.Manual)
                {
                    var req = new GetEntTransToConfirmManualRequest
                    {
                        AccountingCompanyId = _coyId
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetEntTransToConfirmManual(req, token);
                }
                else
                {
                    var req = new GetEntTransToConfirmElecRequest
                    {
                        AccountingCompanyId = _coyId
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetEntTransToConfirmElec(req, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs in finally so it balances AddIsBusy even when the service call throws.
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Each fetched detail is wrapped and stamped with the company id and the key value
                // of the payment type.
                List<AccountsPayablePayeeAndBankWrapper> listForAddingValidations = result.Select(x => new AccountsPayablePayeeAndBankWrapper(x, this.NavigationContext, null, false, null) { AccountingCompanyId = _coyId, PayType = EnumsHelper.GetKeyValue(_paymentType) }).ToList();

                if (_responceConfirmPaymentValidationErrors != null && _responceConfirmPaymentValidationErrors.Any())
                {
                    foreach (var item in listForAddingValidations)
                    {
                        foreach (var addvalue in _responceConfirmPaymentValidationErrors)
                        {
                            // Errors match on payee, bank account number and payment date; if
                            // several responses match one row, the last one in the list wins.
                            if (addvalue.PayeeId == item.PayeeId && addvalue.BankAccountNumber == item.BankAccountNo &&
                             addvalue.InhDatePaymentSelected == item.SelectedForPaymentDate)
                            {
                                item.ConfirmValidationErrorsList = addvalue.ValidationErrors;
                            }
                        }
                    }
                }

                // For electronic payments, errors attached in the previous step are replaced by
                // the entity's own ErrorList, or set to null when that list is missing or empty.
                if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    foreach (var item in listForAddingValidations)
                    {
                        item.ConfirmValidationErrorsList = (item.Entity != null && item.Entity.ErrorList != null && item.Entity.ErrorList.Any()) ?
                            item.Entity.ErrorList : null;
                    }
                }

                 AddRange(listForAddingValidations);

                // marking selected item as true after appplying refresh this method is used for refresh the collection after popup confirm button is clicked where as open the popup.
                if (DateVaildationFailedInvoices != null && DateVaildationFailedInvoices.Any())
                {
                    // Rows equal to a stored failed invoice on payee, bank account, payment date
                    // and payment currency are marked selected, then the callback is invoked so
                    // its listeners see the new selection.
                    MarkSelectedItems(new ObservableCollection<AccountsPayablePayeeAndBankWrapper>(
                        Items.Where(x => DateVaildationFailedInvoices.Where(y => x.PayeeId == y.PayeeId &&
                                 x.BankAccountNo == y.BankAccountNo && x.SelectedForPaymentDate == y.SelectedForPaymentDate
                                 && x.PaymentCurrency == y.PaymentCurrency).Any()
                 )));
                    if (_onSelectedItemChangedAction != null)
                    {
                        _onSelectedItemChangedAction();
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the row and does not reload; the row is applied on the next range change
        /// that leaves the list with no selection.
        /// </summary>
        public void RefreshWithSelection(AccountsPayablePayeeAndBankWrapper itemToBeSelected)
        {
            ToBoSelectedItemAfterRollback = itemToBeSelected;
        }

        public override void Cleanup()
        {
            if (ToBoSelectedItemAfterRollback != null)
            {
                // The stored row is cleaned up before the reference is dropped, ahead of the base
                // cleanup.
                ToBoSelectedItemAfterRollback.Cleanup();
                ToBoSelectedItemAfterRollback = null;
            }
            base.Cleanup();
        }
    }
}
