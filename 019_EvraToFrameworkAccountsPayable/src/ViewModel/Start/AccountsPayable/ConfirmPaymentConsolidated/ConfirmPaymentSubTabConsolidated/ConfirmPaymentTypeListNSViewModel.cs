/*
 * Lists one accounting company's payee-and-bank payment groups for payment confirmation, fetching
 * cheque or electronic rows according to the payment type. Refresh wraps each fetched row,
 * attaches validation errors to it and adds the rows to the collection. It then re-marks as
 * selected any rows that earlier failed date validation. When a range of rows arrives and none is
 * selected, OnCollectionRangeChanged reselects the row stored through RefreshWithSelection.
 * Selection changes are passed on to the callback given to the constructor, and Cleanup drops that
 * callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated
{
    public class ConfirmPaymentTypeListNSViewModel : SpecialisedObservableCollection<AccountsPayablePayeeAndBankNSWrapper>
    {
        /// <summary>
        /// Errors from an earlier confirm call; Refresh copies them onto fetched rows with the same
        /// payee, bank account number and payment date. May be null or empty, in which case nothing
        /// is copied.
        /// </summary>
        private readonly List<ConfirmPaymentResponse> _responceConfirmPaymentValidationErrors;
        private Action _onSelected;
        private InvoicePaymentTypeEnum _paymentType;
        private readonly string _coyId;
        /// <summary>
        /// Row to restore after a rollback, matched on payee, payment date, bank account number and
        /// bank currency. It is not cleared once used, so it applies to every later range change
        /// that leaves nothing selected, until Cleanup.
        /// </summary>
        public AccountsPayablePayeeAndBankNSWrapper ToBoSelectedItemAfterRollback;
        /// <summary>
        /// Rows to re-mark as selected after a refresh, matched on payee, bank account, payment
        /// date and payment currency rather than bank currency.
        /// </summary>
        public List<AccountsPayablePayeeAndBankNSWrapper> DateVaildationFailedInvoices;
        /// <summary>
        /// Only this constructor sets the company, payment type and callback. With the context-only
        /// one, Refresh sends a null company id and the enum's default payment type.
        /// </summary>
        public ConfirmPaymentTypeListNSViewModel(INavigationContext context, string coyId, Action selectionChangeAction,
            InvoicePaymentTypeEnum paymentType, List<EvraTo.Contracts.Custom.Accounts.ConfirmPaymentResponse> responceConfirmPaymentValidationErrors) : this(context)
        {
            _responceConfirmPaymentValidationErrors = responceConfirmPaymentValidationErrors;
            _coyId = coyId;
            _paymentType = paymentType;
            _onSelected = selectionChangeAction;
        }
        public ConfirmPaymentTypeListNSViewModel(INavigationContext context)
                : base(context)
        {
        }
        /// <summary>
        /// The base update runs first, so the callback sees the new selection.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<AccountsPayablePayeeAndBankNSWrapper> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);

            if (_onSelected != null)
                _onSelected();
        }

        /// <summary>
        /// This runs before the base handler, so any row selected here is already selected when the
        /// base processes the change.
        /// </summary>
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<AccountsPayablePayeeAndBankNSWrapper> items)
        {
            ///Reselecting the item
            if (Items != null && Items.Any() && !Items.Any(x => x.IsSelected))
            {
                // With no stored row, nothing is selected.
                if (ToBoSelectedItemAfterRollback != null)
                {
                    var onselected = Items
                        .Where(item => //Match the payee
                                      item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId
                                      //Match the date
                                      && item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate
                                     //Match the bank account
                                     && item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo
                                     && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency
                        )
                        .FirstOrDefault();

                    // The query below repeats the same filter, so it sets IsSelected on the row
                    // just found.
                    if (onselected != null)
                    {
                        //Try to set this item as selected
                        Items
                            .Where(item =>
                            //Match the payee
                            item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId
                            //Match the date
                            && item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate
                            //Match the bank account
                            && item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo
                            && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency
                            ).FirstOrDefault().IsSelected = true;
                    }
                    else
                    {
                        //Select the first
                        Items.FirstOrDefault().IsSelected = true;
                    }
                }
            }

            base.OnCollectionRangeChanged(action, items);
        }

        public override async void Refresh()
        {
            // The new token replaces any earlier refresh's token and is passed to the fetch call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            // Starts empty, so after a cancellation, or for a type other than Cheque and
            // Electronic, no rows are added.
            List<PayeeBankDetailResponse> responseList = new List<PayeeBankDetailResponse>();

            ConfirmPaymentFetchRequest request = new ConfirmPaymentFetchRequest();
            request.ParentAccCompanyId = _coyId;
            request.PaymentType = _paymentType;

            ConfirmPaymentNSElectronicFetchRequest electronicFetchRequest = new ConfirmPaymentNSElectronicFetchRequest();
            electronicFetchRequest.ParentAccCompanyId = _coyId;
            electronicFetchRequest.PaymentType = _paymentType;


            try
            {
                if (_paymentType == InvoicePaymentTypeEnum.Cheque)
                {
                    if (request != null)
                        responseList = await VMService.DataService.SSFinanceAPI.ConfirmPaymentFetch(request, token);
                }
                else if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    if (electronicFetchRequest != null)
                        responseList = await VMService.DataService.SSFinanceAPI.ConfirmPaymentNSElectronicFetch(electronicFetchRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing, operation was canceled
            }
            finally
            {
                // Always balances AddIsBusy; any exception other than cancellation propagates out
                // of this async void method after this point.
                RemoveIsBusy();
            }
            // Guards against the fetch returning null.
            if (responseList != null)
            {

                // Every response is wrapped and stamped with this company id.
                var addValidations = responseList.Select(x =>
                                    new AccountsPayablePayeeAndBankNSWrapper(x, NavigationContext, null, false, null)
                                    { AccountingCompanyId = _coyId }).ToList();


                if (_responceConfirmPaymentValidationErrors != null && _responceConfirmPaymentValidationErrors.Any())
                {

                    foreach (var item in addValidations)
                    {
                        foreach (var addvalue in _responceConfirmPaymentValidationErrors)
                        {
                            // Bank currency is not compared, so if several errors match one row,
                            // the last matching entry in the list wins.
                            if (addvalue.PayeeId == item.PayeeId && addvalue.BankAccountNumber == item.BankAccountNo
                                && addvalue.InhDatePaymentSelected == item.SelectedForPaymentDate)
                            {

                                item.ConfirmValidationErrorsList = addvalue.ValidationErrors;

                            }
                        }
                    }
                }

                // For electronic payments this overwrites any errors copied above, using the row's
                // own ErrorList, or null when that list is empty.
                if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    foreach (var item in addValidations)
                    {
                        item.ConfirmValidationErrorsList = item.Entity != null && item.Entity.ErrorList != null && item.Entity.ErrorList.Any() ? item.Entity.ErrorList : null;
                    }
                }

                // The rows are added before the selection restore below, which searches Items.
                AddRange(addValidations);

                //Adding back the selection when the validation fails
                if (DateVaildationFailedInvoices != null && DateVaildationFailedInvoices.Any())
                {
                    // Example: a failed row with payee P, account A, date D and currency C selects
                    // each refreshed row carrying those same four values.
                    MarkSelectedItems(new ObservableCollection<AccountsPayablePayeeAndBankNSWrapper>(Items.Where(x => DateVaildationFailedInvoices.Where(y => x.PayeeId == y.PayeeId && x.BankAccountNo == y.BankAccountNo
                                                     && x.SelectedForPaymentDate == y.SelectedForPaymentDate && x.PaymentCurrency == y.PaymentCurrency).Any())));

                    // Called only when selection was restored, so the owner can react to it.
                    if (_onSelected != null)
                        _onSelected();
                }
            }


        }

        public void RefreshWithSelection(AccountsPayablePayeeAndBankNSWrapper itemToBeSelected)
        {
            // Only stores the row; it takes effect on the next range change that leaves nothing
            // selected.
            ToBoSelectedItemAfterRollback = itemToBeSelected;
        }

        public override void Cleanup()
        {
            if (ToBoSelectedItemAfterRollback != null)
            {
                // Cleans up the stored row and clears the reference so it is not reused.
                ToBoSelectedItemAfterRollback.Cleanup();
                ToBoSelectedItemAfterRollback = null;
            }

            // Clears the callback so later selection changes no longer reach the owner.
            _onSelected = null;

            base.Cleanup();
        }
    }
}
